// Stand-in for Oracle.DataAccess.Client (ODP.NET): the parameters of an OracleCommand.
// Hands on to a List of OracleParameter behind System.Data.Common.DbParameterCollection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleParameterCollection : DbParameterCollection
    {
        private readonly List<OracleParameter> items = new List<OracleParameter>();

        public OracleParameter Add(OracleParameter pParameter) { items.Add(pParameter); return pParameter; }
        public OracleParameter Add(string pName, object pValue) { return Add(new OracleParameter(pName, pValue)); }
        public OracleParameter Add(string pName, OracleDbType pType) { return Add(new OracleParameter(pName, pType)); }
        public new OracleParameter this[int pIndex] { get { return items[pIndex]; } set { items[pIndex] = value; } }
        public new OracleParameter this[string pName] { get { return items[IndexOf(pName)]; } set { items[IndexOf(pName)] = value; } }

        public override int Add(object pValue) { items.Add((OracleParameter)pValue); return items.Count - 1; }
        public override void AddRange(Array pValues) { foreach (object value in pValues) Add(value); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object pValue) { return items.Contains(pValue as OracleParameter); }
        public override bool Contains(string pName) { return IndexOf(pName) >= 0; }
        public override void CopyTo(Array pArray, int pIndex) { ((ICollection)items).CopyTo(pArray, pIndex); }
        public override int Count { get { return items.Count; } }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object pValue) { return items.IndexOf(pValue as OracleParameter); }
        public override int IndexOf(string pName)
        {
            return items.FindIndex(p => string.Equals(p.ParameterName, pName, StringComparison.OrdinalIgnoreCase));
        }
        public override void Insert(int pIndex, object pValue) { items.Insert(pIndex, (OracleParameter)pValue); }
        public override void Remove(object pValue) { items.Remove(pValue as OracleParameter); }
        public override void RemoveAt(int pIndex) { items.RemoveAt(pIndex); }
        public override void RemoveAt(string pName) { items.RemoveAt(IndexOf(pName)); }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override object SyncRoot { get { return items; } }

        protected override DbParameter GetParameter(int pIndex) { return items[pIndex]; }
        protected override DbParameter GetParameter(string pName) { return items[IndexOf(pName)]; }
        protected override void SetParameter(int pIndex, DbParameter pValue) { items[pIndex] = (OracleParameter)pValue; }
        protected override void SetParameter(string pName, DbParameter pValue) { items[IndexOf(pName)] = (OracleParameter)pValue; }
    }
}
