/*
 * Helpers for reading vCard files with Thought.vCards. A file chosen in a dialog or given by path
 * is parsed and converted into a CSV temp file by CsvUtilVCard. That conversion uses the ID,
 * e-mail and address selectors here. Each selector picks one entry by a fixed preference and
 * otherwise falls back to a default value, an empty string or null.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Thought.vCards;

namespace Ch.QuaroRa {
    public static class VCardUtil {
        public const string vcard = "vCard: ";
        public const string importedVCard = "Imported vCard";

        /// <summary>
        /// A cancelled dialog returns an empty string, the same value a null path gives in the
        /// overload below.
        /// </summary>
        public static string ImportVCard() {
            OpenFileDialog ofd = GetOpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK) {
                return ImportVCard(ofd.FileName);
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the path of the new temp file holding the CSV. The path is returned whether or
        /// not WriteCSV wrote a record, and parse errors thrown by the vCard constructor are not
        /// caught here.
        /// </summary>
        public static string ImportVCard(string pPath) {
            string result = string.Empty;
            if (pPath != null) {
                vCard vc = new vCard(pPath);
                result = FileHandler.CreateTempFile("vcf");
                CsvUtilVCard.WriteCSV(vc, result);
            }
            return result;
        }

        public static OpenFileDialog GetOpenFileDialog() {
            OpenFileDialog ret = new OpenFileDialog();
            ret.Filter = "vCard|*.vcf";
            ret.Title = "vCard auswählen";
            return ret;
        }

        /// <summary>
        /// An empty UniqueId yields pDefaultValue; otherwise the prefix is prepended unless it is
        /// empty. With the defaults, ID "42" gives "vCard: 42", and a card without an ID gives
        /// "Imported vCard".
        /// </summary>
        public static string GetUniqueId(vCard pVCard, string pPrefix = vcard, string pDefaultValue = importedVCard) {
            if (pVCard.UniqueId != string.Empty) {
                if (pPrefix != string.Empty) {
                    return $"{pPrefix}{pVCard.UniqueId}";
                }
                else {
                    return pVCard.UniqueId;
                }
            }
            else {
                return pDefaultValue;
            }
        }

        public static string GetEMailAddress(vCard pVCard) {
            if (pVCard.EmailAddresses.Count > 0) {
                // A preferred address wins. When several are preferred, or none is, the first one
                // in card order is taken.
                var pref = pVCard.EmailAddresses.Where(mail => mail.IsPreferred).ToList();
                if (pref.Count > 0) {
                    return pref[0].Address;
                }
                else {
                    return pVCard.EmailAddresses[0].Address;
                }
            }
            else
                return string.Empty;
        }

        public static string GetPhoneNumber(vCard pVCard, vCardPhoneTypes pPhoneType) {
            // Matches PhoneType by equality, unlike the Contains test used for addresses, so only
            // phones whose type equals pPhoneType exactly are considered.
            var phones = pVCard.Phones.Where(phone => phone.PhoneType == pPhoneType).ToList();
            return GetPhoneNumber(phones);
        }

        public static string GetPhoneNumber(List<vCardPhone> pPhones) {
            // The null-conditional makes a null list compare as false, so both a null and an empty
            // list yield an empty string.
            if (pPhones?.Count > 0) {
                return pPhones[0].FullNumber;
            }
            else
                return string.Empty;
        }

        public static vCardDeliveryAddress GetAddress(vCard pVCard) {
            // Search order: a home address is taken before a work address, and a work address
            // before one marked preferred.
            vCardDeliveryAddressTypes[] addressTypes = {vCardDeliveryAddressTypes.Home, vCardDeliveryAddressTypes.Work, vCardDeliveryAddressTypes.Preferred};

            return GetAddress(pVCard, addressTypes);
        }

        /// <summary>
        /// Returns the first address found for the earliest type in pAddressTypes. Returns null
        /// when no type matches or the card has no addresses.
        /// </summary>
        public static vCardDeliveryAddress GetAddress(vCard pVCard, params vCardDeliveryAddressTypes[] pAddressTypes) {
            var result = default(vCardDeliveryAddress);
            if (pVCard?.DeliveryAddresses != null) {
                foreach (var addressType in pAddressTypes) {
                    result = GetAddress(pVCard, addressType);
                    if (result != null) {
                        return result;
                    }
                }
            }
            return result;
        }

        public static vCardDeliveryAddress GetAddress(vCard pVCard, vCardDeliveryAddressTypes pAddressType) {
            var result = default(vCardDeliveryAddress);
            if (pVCard?.DeliveryAddresses != null) {
                // Contains means an address marked with several types matches each of them. The
                // first such address in card order is returned.
                var addresses = pVCard.DeliveryAddresses.Where(da => da.AddressType.Contains(pAddressType)).ToList();
                if (addresses.Count > 0) {
                    return addresses[0];
                }
            }
            return result;
        }
    }
}
