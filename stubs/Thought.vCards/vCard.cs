// Replacement for Thought.vCards: reads the first card of a .vcf file (vCard 2.1, 3.0 and 4.0: names, title,
// birthday, gender, UID, e-mail, phones, addresses, photo). Own small parser; hands on to nothing but the .NET base library.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Thought.vCards
{
    public class vCard
    {
        public string UniqueId { get; set; } = string.Empty;
        public string FamilyName { get; set; } = string.Empty;
        public string GivenName { get; set; } = string.Empty;
        public string AdditionalNames { get; set; } = string.Empty;
        public string NamePrefix { get; set; } = string.Empty;
        public string Title { get; set; } = string.Empty;
        /// <summary>The BDAY value as written in the file (for example 19800131 or 1980-01-31).</summary>
        public string BirthDate { get; set; } = string.Empty;
        public vCardGender Gender { get; set; }
        public List<vCardEmailAddress> EmailAddresses { get; } = new List<vCardEmailAddress>();
        public List<vCardPhone> Phones { get; } = new List<vCardPhone>();
        public List<vCardDeliveryAddress> DeliveryAddresses { get; } = new List<vCardDeliveryAddress>();
        public List<vCardPhoto> Photos { get; } = new List<vCardPhoto>();

        public vCard() { }

        /// <summary>Reads the file as UTF-8 (or as its byte order mark says); a file that is not valid UTF-8 is read as Windows-1252.</summary>
        public vCard(string pPath)
        {
            byte[] bytes = File.ReadAllBytes(pPath);
            string text;
            try
            {
                using (StreamReader reader = new StreamReader(new MemoryStream(bytes), new UTF8Encoding(false, true), true))
                {
                    text = reader.ReadToEnd();
                }
            }
            catch (DecoderFallbackException)
            {
                text = Encoding.GetEncoding(1252).GetString(bytes);
            }
            Read(new StringReader(text));
        }

        public vCard(TextReader pReader) { Read(pReader); }

        private void Read(TextReader pReader)
        {
            foreach (string line in Unfold(pReader))
            {
                int colon = FindValueColon(line);
                if (colon < 0) continue;
                string[] head = line.Substring(0, colon).Split(';');
                string name = head[0];
                int dot = name.IndexOf('.');
                if (dot >= 0) name = name.Substring(dot + 1);   // group prefix "item1.EMAIL"
                name = name.ToUpperInvariant();
                if (name == "END") break;
                Dictionary<string, List<string>> param = ParseParameters(head);
                string raw = line.Substring(colon + 1);
                if (Has(param, "ENCODING", "QUOTED-PRINTABLE"))
                {
                    raw = DecodeQuotedPrintable(raw, param);
                }
                Apply(name, param, raw);
            }
        }

        private void Apply(string pName, Dictionary<string, List<string>> pParam, string pRaw)
        {
            // Properties not listed here, such as FN, ORG, NOTE, URL or NICKNAME, are ignored,
            // where Thought.vCards reads them into its own members.
            switch (pName)
            {
                case "UID": UniqueId = Unescape(pRaw); break;
                case "TITLE": Title = Unescape(pRaw); break;
                // BDAY is kept as trimmed text, not parsed into a nullable DateTime as the
                // library's BirthDate is.
                case "BDAY": BirthDate = pRaw.Trim(); break;
                case "N":
                    string[] n = SplitComponents(pRaw);
                    // Only the first four N components are read. The fifth, the suffix, is
                    // dropped, where Thought.vCards fills NameSuffix from it.
                    FamilyName = Part(n, 0); GivenName = Part(n, 1); AdditionalNames = Part(n, 2);
                    NamePrefix = Part(n, 3);
                    break;
                case "GENDER":
                case "X-GENDER":
                    string g = pRaw.Trim().ToUpperInvariant();
                    Gender = g.StartsWith("M") ? vCardGender.Male : g.StartsWith("F") || g.StartsWith("W") ? vCardGender.Female : vCardGender.Unknown;
                    break;
                case "EMAIL":
                    EmailAddresses.Add(new vCardEmailAddress { Address = Unescape(pRaw).Trim(), IsPreferred = IsPreferred(pParam) });
                    break;
                case "TEL":
                    Phones.Add(new vCardPhone { FullNumber = Unescape(pRaw).Trim(), PhoneType = PhoneTypes(pParam) });
                    break;
                case "ADR":
                    string[] a = SplitComponents(pRaw);
                    // Only street and postal code are taken from ADR. Locality, region and
                    // country, which Thought.vCards reads into City, Region and Country, are
                    // dropped.
                    vCardDeliveryAddress address = new vCardDeliveryAddress
                    {
                        Street = Part(a, 2), PostalCode = Part(a, 5)
                    };
                    foreach (string type in Types(pParam))
                    {
                        vCardDeliveryAddressTypes addressType;
                        if (type != "PREF" && Enum.TryParse(type, true, out addressType)) address.AddressType.Add(addressType);
                        if (type == "DOM") address.AddressType.Add(vCardDeliveryAddressTypes.Domestic);
                        if (type == "INTL") address.AddressType.Add(vCardDeliveryAddressTypes.International);
                    }
                    if (IsPreferred(pParam)) address.AddressType.Add(vCardDeliveryAddressTypes.Preferred);
                    DeliveryAddresses.Add(address);
                    break;
                case "PHOTO":
                    if (Has(pParam, "ENCODING", "B") || Has(pParam, "ENCODING", "BASE64"))
                        Photos.Add(new vCardPhoto(Convert.FromBase64String(pRaw.Trim())));
                    else
                        Photos.Add(new vCardPhoto(pRaw.Trim()));
                    break;
            }
        }

        #region parsing helpers
        /// <summary>Joins folded lines (a line starting with a blank continues the previous one) and
        /// quoted-printable soft breaks (a line ending in '=').</summary>
        private static IEnumerable<string> Unfold(TextReader pReader)
        {
            StringBuilder current = null;
            string line;
            while ((line = pReader.ReadLine()) != null)
            {
                if (current != null && line.Length > 0 && (line[0] == ' ' || line[0] == '\t'))
                {
                    current.Append(line, 1, line.Length - 1);
                    continue;
                }
                if (current != null && current.Length > 0 && current[current.Length - 1] == '='
                    && current.ToString().IndexOf("QUOTED-PRINTABLE", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    current.Length--;
                    current.Append(line);
                    continue;
                }
                if (current != null) yield return current.ToString();
                current = new StringBuilder(line);
            }
            if (current != null) yield return current.ToString();
        }

        /// <summary>The colon that ends the property name and parameters; colons inside quoted parameter values are skipped.</summary>
        private static int FindValueColon(string pLine)
        {
            bool quoted = false;
            for (int i = 0; i < pLine.Length; i++)
            {
                if (pLine[i] == '"') quoted = !quoted;
                else if (pLine[i] == ':' && !quoted) return i;
            }
            return -1;
        }

        private static Dictionary<string, List<string>> ParseParameters(string[] pHead)
        {
            Dictionary<string, List<string>> result = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            for (int i = 1; i < pHead.Length; i++)
            {
                string key = "TYPE", value = pHead[i];   // vCard 2.1 allows bare types: TEL;HOME;VOICE
                int eq = pHead[i].IndexOf('=');
                if (eq >= 0) { key = pHead[i].Substring(0, eq); value = pHead[i].Substring(eq + 1); }
                else if (value.Equals("QUOTED-PRINTABLE", StringComparison.OrdinalIgnoreCase) || value.Equals("BASE64", StringComparison.OrdinalIgnoreCase)) key = "ENCODING";
                List<string> values;
                if (!result.TryGetValue(key, out values)) result[key] = values = new List<string>();
                values.AddRange(value.Trim('"').Split(',').Select(v => v.Trim().ToUpperInvariant()));
            }
            return result;
        }

        private static bool Has(Dictionary<string, List<string>> pParam, string pKey, string pValue)
        {
            List<string> values;
            return pParam.TryGetValue(pKey, out values) && values.Contains(pValue);
        }

        private static IEnumerable<string> Types(Dictionary<string, List<string>> pParam)
        {
            List<string> values;
            return pParam.TryGetValue("TYPE", out values) ? values : Enumerable.Empty<string>();
        }

        private static bool IsPreferred(Dictionary<string, List<string>> pParam)
        {
            return Types(pParam).Contains("PREF") || pParam.ContainsKey("PREF");
        }

        private static vCardPhoneTypes PhoneTypes(Dictionary<string, List<string>> pParam)
        {
            vCardPhoneTypes result = vCardPhoneTypes.Default;
            foreach (string type in Types(pParam))
            {
                switch (type)
                {
                    case "CELL": result |= vCardPhoneTypes.Cellular; break;
                    case "PREF": result |= vCardPhoneTypes.Preferred; break;
                    case "MSG": result |= vCardPhoneTypes.Message; break;
                    default:
                        vCardPhoneTypes phoneType;
                        if (Enum.TryParse(type, true, out phoneType)) result |= phoneType;
                        break;
                }
            }
            if (pParam.ContainsKey("PREF")) result |= vCardPhoneTypes.Preferred;
            return result;
        }

        private static string DecodeQuotedPrintable(string pValue, Dictionary<string, List<string>> pParam)
        {
            List<byte> bytes = new List<byte>();
            for (int i = 0; i < pValue.Length; i++)
            {
                if (pValue[i] == '=' && i + 2 < pValue.Length && Uri.IsHexDigit(pValue[i + 1]) && Uri.IsHexDigit(pValue[i + 2]))
                {
                    bytes.Add(Convert.ToByte(pValue.Substring(i + 1, 2), 16));
                    i += 2;
                }
                else
                {
                    bytes.AddRange(Encoding.UTF8.GetBytes(pValue[i].ToString()));
                }
            }
            List<string> charset;
            Encoding encoding = pParam.TryGetValue("CHARSET", out charset) ? Encoding.GetEncoding(charset[0]) : Encoding.UTF8;
            return encoding.GetString(bytes.ToArray());
        }

        /// <summary>Splits a structured value at unescaped semicolons and unescapes each component.</summary>
        private static string[] SplitComponents(string pValue)
        {
            List<string> parts = new List<string>();
            StringBuilder current = new StringBuilder();
            for (int i = 0; i < pValue.Length; i++)
            {
                if (pValue[i] == '\\' && i + 1 < pValue.Length) { current.Append(pValue[i]).Append(pValue[++i]); }
                else if (pValue[i] == ';') { parts.Add(Unescape(current.ToString())); current.Clear(); }
                else current.Append(pValue[i]);
            }
            parts.Add(Unescape(current.ToString()));
            return parts.ToArray();
        }

        private static string Unescape(string pValue)
        {
            StringBuilder result = new StringBuilder(pValue.Length);
            for (int i = 0; i < pValue.Length; i++)
            {
                if (pValue[i] == '\\' && i + 1 < pValue.Length)
                {
                    char next = pValue[++i];
                    result.Append(next == 'n' || next == 'N' ? '\n' : next);
                }
                else result.Append(pValue[i]);
            }
            return result.ToString();
        }

        private static string Part(string[] pParts, int pIndex)
        {
            return pIndex < pParts.Length ? pParts[pIndex].Trim() : string.Empty;
        }
        #endregion
    }
}
