/*
 * Turns one parsed vCard into a single semicolon-separated record keyed by column names. The
 * unique ID, e-mail and address are read through VCardUtil, and the record is written with
 * CsvWriter. Any file already at the target path is removed first. A column is filled only when
 * the card has data for it. Errors are logged instead of being passed to the caller.
 */
using System;
using System.Globalization;
using System.IO;
using Thought.vCards;

namespace Ch.QuaroRa {
    public static class CsvUtilVCard {
        /// <summary>
        /// Returns 1 when the record was written and 0 otherwise. A null card still deletes an
        /// existing file at pCSVPath and then returns 0. A failure while building or writing the
        /// record is logged, rethrown to the outer catch and logged again there, so the caller
        /// never sees it and gets 0.
        /// </summary>
        public static int WriteCSV(vCard pVCard, string pCSVPath) {
            var result = 0;
            try {
                try {
                    // Deletion errors are swallowed here so that the write below is still
                    // attempted.
                    if (File.Exists(pCSVPath)) {
                        File.Delete(pCSVPath);
                    }
                }
                catch { }
                if (pVCard != null && pCSVPath != null) {
                    var csvWriter = new CsvWriter(new FileInfo(pCSVPath), ";");
                    try {
                        var contact = new System.Collections.Generic.Dictionary<string, string>();
                        contact["KLIENT_NR_EXT"] = VCardUtil.GetUniqueId(pVCard);
                        contact["PA_TITEL"] = pVCard.NamePrefix;
                        contact["PA_NAME"] = pVCard.FamilyName;
                        contact["PA_VORNAME"] = pVCard.GivenName;
                        // Additional names are appended after a space: given "Anna" and additional
                        // "Maria" give "Anna Maria".
                        if (StringHandler.IsFilled(pVCard.AdditionalNames)) {
                            contact["PA_VORNAME"] += string.Format(" {0}", pVCard.AdditionalNames);
                        }
                        // A known gender fills both columns with the enum member's name; otherwise
                        // both columns take the name prefix.
                        if (pVCard.Gender != vCardGender.Unknown) {
                            contact["PA_SEX_CD"] = pVCard.Gender.ToString();
                            contact["PA_ANREDE_CD"] = pVCard.Gender.ToString();
                        }
                        else {
                            contact["PA_SEX_CD"] = pVCard.NamePrefix;
                            contact["PA_ANREDE_CD"] = pVCard.NamePrefix;
                        }
                        // Only an eight-digit yyyyMMdd birth date is accepted. "19800115" becomes
                        // 15 January 1980 and is written in the current culture's default DateTime
                        // format, while "1980-01-15" fails and the column is left out.
                        if (DateTime.TryParseExact(pVCard.BirthDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dt)) {
                            contact["PA_GEB_DATUM"] = dt.ToString();
                        }
                        contact["PA_BERUF"] = pVCard.Title;
                        contact["PA_EMAIL"] = VCardUtil.GetEMailAddress(pVCard);
                        // Only the first photo is exported, as Base64. A failure reading it is
                        // logged, and the record is still written without the picture.
                        if (pVCard.Photos.Count > 0) {
                            try {
                                var photoData = pVCard.Photos[0].GetBytes();
                                contact["BILD"] = Convert.ToBase64String(photoData);
                            }
                            catch (Exception ex) {
                                LoggerIG.ErrorEx(typeof(CsvUtilVCard), ex, LoggerIG.Priority.ERROR);
                            }
                        }
                        var vcardDeliveryAddress = VCardUtil.GetAddress(pVCard);
                        if (vcardDeliveryAddress != null) {
                            contact["PA_STRASSE"] = vcardDeliveryAddress.Street;
                            contact["PA_PLZ"] = vcardDeliveryAddress.PostalCode;
                        }
                        csvWriter.WriteRecord(contact);
                        result++;
                    }
                    catch (Exception ex) {
                        LoggerIG.FatalEx(typeof(CsvUtilVCard), ex);
                        throw;
                    }
                    finally {
                        // Close runs even when writing failed, so the file is released before the
                        // outer catch logs.
                        csvWriter.Close();
                    }
                }
            }
            catch (Exception ex) {
                LoggerIG.FatalEx(typeof(CsvUtilVCard), ex);
            }
            finally {
                LoggerIG.EndPerformance();
            }

            return result;
        }
    }
}
