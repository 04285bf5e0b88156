using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.Business;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Services;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.OpenEyeAL
{
    /// <summary>
    /// Deleting a country through ALStaatBO (no screen of the module deletes one: the BO is used
    /// as the screens use theirs, main row marked for delete, its other language rows as sub
    /// objects, then Save), against the SQL Server stand-in that .ci/test starts. Whether the
    /// country is still in use is asked of the PD module through PDServices.
    /// </summary>
    public class StaatBOTests
    {
        private static readonly string CDatabase = "ST" + Guid.NewGuid().ToString("N").Substring(0, 12);

        /// <summary>
        /// Plays the PD module: answers CheckStaatVerwendet with the given usage messages.
        /// </summary>
        private class PDModul : RealProxy
        {
            private readonly List<string> verwendet;

            public PDModul(params string[] pVerwendet) : base(typeof(IPDServices))
            {
                verwendet = new List<string>(pVerwendet);
            }

            public override IMessage Invoke(IMessage pMsg)
            {
                IMethodCallMessage call = (IMethodCallMessage)pMsg;
                if (call.MethodName == "CheckStaatVerwendet")
                    return new ReturnMessage(new List<string>(verwendet), null, 0, call.LogicalCallContext, call);
                return new ReturnMessage(new NotSupportedException(call.MethodName), call);
            }
        }

        /// <summary>
        /// The STAAT table holding just country 41 in German (1) and French (2).
        /// </summary>
        private static void NewStaatTable(DataBaseHandler pHandler)
        {
            DataBaseFactory.ExecuteCommand(pHandler, "delete from STAAT");
            DataBaseFactory.ExecuteCommand(pHandler, "insert into STAAT (STAATCD, SPRACHE, STAATBEZ, AKTIV) values (41, 1, 'Schweiz', 1)");
            DataBaseFactory.ExecuteCommand(pHandler, "insert into STAAT (STAATCD, SPRACHE, STAATBEZ, AKTIV) values (41, 2, 'Suisse', 1)");
            ALStaatBase.ClearCache();
        }

        /// <summary>
        /// The country's rows marked for delete in one ALStaatBO, and its Save.
        /// </summary>
        private static ALStaatBO DeleteStaat(DataBaseHandler pHandler, out bool pSaved)
        {
            ALStaat deutsch = ALStaatBase.GetById(pHandler, 41, 1);
            ALStaat franzoesisch = ALStaatBase.GetById(pHandler, 41, 2);
            deutsch.PIsToDelete = true;
            franzoesisch.PIsToDelete = true;
            ALStaatBO bo = new ALStaatBO();
            bo.PALStaat = deutsch;
            bo.AddSubDbObject(franzoesisch);
            pSaved = bo.Save();
            return bo;
        }

        [Fact]
        public void ACountryStillInUseIsRefusedForDeleteWithTheUsageMessages()
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase);
            NewStaatTable(handler);

            // The PD module is handed in on PDServices' own helper, before anything asked it for
            // PConnected: a helper that once answered "not connected" stays so (ServicesHelper's
            // failed flag), so the helper of earlier tests is dropped first.
            typeof(PDServices).GetField("helper", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            PDServices.PHelper.RegisterService((IPDServices)new PDModul("Partner 1001: Nationalitaet", "Partner 1002: Wohnsitzstaat").GetTransparentProxy());
            try
            {
                Assert.True(PDServices.PConnected);
                bool saved;
                ALStaatBO bo = DeleteStaat(handler, out saved);

                Assert.False(saved);
                Assert.Contains("Partner 1001: Nationalitaet", bo.PMessages.PMessagesString);
                Assert.Contains("Partner 1002: Wohnsitzstaat", bo.PMessages.PMessagesString);
            }
            finally
            {
                // Later tests see the PD module not connected again.
                PDServices.Reconnect();
            }
            Assert.Equal(2, DataBaseFactory.GetScalar(handler, "select count(*) from STAAT where STAATCD = 41"));
        }

        [Fact]
        public void ACountryIsDeletedInAllLanguagesWhenThePDModuleIsNotConnected()
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase);
            NewStaatTable(handler);
            Assert.False(PDServices.PConnected);

            bool saved;
            ALStaatBO bo = DeleteStaat(handler, out saved);

            Assert.True(saved, bo.PMessages.PMessagesString);
            Assert.Equal(0, DataBaseFactory.GetScalar(handler, "select count(*) from STAAT"));
        }
    }
}
