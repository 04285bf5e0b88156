/*
 * Parses a space-separated IF instruction into a left operand, an operator (=, != or <>), a right
 * operand, a true case and an optional else case; a quoted value may span several words. A nested
 * IF is cut out into a child instance one level deeper, and a SUBIF#level marker takes its place
 * in the current part. Callers construct the object, call ReplaceRefText to put values in place of
 * REF#name# markers, then call Resolve, which resolves the children first, strips quotes and
 * compares the operands as plain strings. Any parsing error raises ErrorCount, after which both
 * later steps give up.
 */
using Ch.QuaroRa;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ch.WelroRio.WordMerger
{
    public class RefIFCase
    {
        /// <summary>
        /// Nesting depth: 0 for the outer IF, and one more for each nested IF. It forms the SUBIF#n
        /// marker that the parent searches for.
        /// </summary>
        public int Level = 0;

        public string RefName = "";
        public string IfInstr = "";
        private string OpLeft = "";
        private string OpRight = "";
        private string Operator = "";
        private string CaseTrue = "";
        private string CaseElse = "";
        /// <summary>
        /// Any value above zero makes ReplaceRefText return false and Resolve return an empty
        /// string.
        /// </summary>
        public int ErrorCount = 0;
        /// <summary>
        /// Stays 0 until Resolve succeeds; it is then 1 when the true case was returned and 2 for
        /// the else case.
        /// </summary>
        public int ResultIdx = 0;
        private string REFMARKER = "REF";
        private string IFMARKER = "IF";
        private string SUBIFMARKER = "SUBIF";
        private String[] IFOperatoren = { "=", "!=", "<>" };
        /// <summary>
        /// Children are stored in the order their IF words appear, which is also the order in which
        /// Resolve applies their results.
        /// </summary>
        private List<RefIFCase> SubIFList = new List<RefIFCase>();

        public RefIFCase(string instr, string refName = "", int level = 0)
        {
            if (string.IsNullOrEmpty(instr))
            {
                LoggerIG.Error(this, "Fehler: Kann IF nicht auflösen! Falscher Formatierung!");
                ErrorCount++;
                return;
            }
            if (string.IsNullOrEmpty(refName)) refName = "";
            this.RefName = refName;
            this.IfInstr = instr.Trim();
            this.Level = level;
            // Splitting on single spaces leaves empty entries where spaces repeat. Those entries
            // count toward the minimum of five but are skipped by the loop.
            String[] wordparts = IfInstr.Split(' ');
            if (wordparts.Length < 5)
            {
                LoggerIG.Error(this, "Fehler: Kann IF nicht auflösen! Falscher Formatierung!");
                ErrorCount++;
                return;
            }
            int position = 0;
            int istrue = 0;
            // Words before the first IF are ignored. istrue indexes the part being filled: 1 left
            // operand, 2 operator, 3 right operand, 4 true case, 5 else case. Example: for IF "a
            // b" = x "yes" "no", the index stays at 1 across the words "a and b" until the closing
            // quote; then =, x, "yes" and "no" each move it on, ending at 6.
            for (int i = 0; i < wordparts.Length; i++)
            {
                string wordpart = wordparts[i];
                if (wordpart.Trim() == "") continue;

                if (IFMARKER.Equals(wordpart))
                {
                    position++;
                    if (position == 1) istrue++;
                    if (position > 1)
                    {
                        //subIF gevonden, haal deze er uit
                        if ((wordparts.Length - i) < 6)
                        {
                            LoggerIG.Error(this, "Fehler: Kann SUB-IF nicht auflösen! Falscher Formatierung!");
                            ErrorCount++;
                            continue;
                        }
                        String subif = "";
                        int subcount = 0;
                        bool inQuote = false;
                        int subparts = i;
                        // Collects words from this IF onward until six tokens are counted: the IF
                        // word and its five parts. A word that opens a quote without closing it,
                        // including a lone quote character, starts a quoted run that counts as one
                        // token once a word ending in a quote closes it. So a nested IF without an
                        // else takes the next outer word as its else.
                        for (; subparts < wordparts.Length && subcount < 6; subparts++)
                        {
                            string subword = wordparts[subparts];
                            subif += subword + " "; //in 1 string, alle 6 part van ifstring bijeen zoeken
                            if (subword.Trim() == "") continue;
                            if (inQuote)
                            {
                                if (subword.EndsWith("\"")) { inQuote = false; subcount++; }
                            }
                            else if (subword.StartsWith("\"") && !(subword.EndsWith("\"") && subword.Length > 1)) inQuote = true;
                            else subcount++;
                        }
                        // The marker goes into the part being filled and advances it like a normal
                        // word; every child of one instance gets the same SUBIF#n text.
                        istrue = SetIFPart(istrue, SUBIFMARKER + "#" + (level + 1)); //add "subif#"level+1 aan juiste case
                        SubIFList.Add(new RefIFCase(subif, refName, (level + 1))); //subif aanmaken

                        // Together with the loop's i++, this skips the words already consumed
                        // by the nested IF.
                        i = subparts - 1; //sla pos na subif over
                    }
                    continue;
                }

                if (position == 0) continue;
                istrue = SetIFPart(istrue, wordpart);
            }

            // The else case may stay empty; Resolve then returns an empty string when the
            // comparison fails.
            if (OpLeft == "" || Operator == "" || OpRight == "" || CaseTrue == "")
            {
                LoggerIG.Error(this, "Fehler: Kann IF nicht auflösen! Falscher Formatierung!");
                ErrorCount++;
                return;
            }


        }

        /// <summary>
        /// Appends the word to the part selected by pos and returns the index of the next part. A
        /// part is complete when its trimmed text has no leading quote and no trailing quote, or
        /// when it starts and ends with a quote and is longer than one character. An unquoted part
        /// ending in a quote counts as an error and keeps pos. Example: "a stays at pos, then
        /// adding b" gives "a b", which moves on.
        /// </summary>
        public int SetIFPart(int pos = 0, string s = "")
        {
            string r = s;
            switch (pos)
            {
                case 0:
                    pos++; //we hebben nog een IF-word, skippen
                    break;
                case 1:
                    OpLeft += s + " ";
                    r = OpLeft;
                    break;
                case 2:
                    // An unknown operator is only logged; Operator stays empty, and the
                    // constructor's final check then counts the error.
                    if (!IFOperatoren.Contains(s))
                    {
                        LoggerIG.Error(this, "Fehler: Kann IF nicht auflösen! Falscher Operator!");
                    }
                    else
                    {
                        Operator = s;
                        r = Operator;
                    }
                    break;
                case 3:
                    OpRight += s + " ";
                    r = OpRight;
                    break;
                case 4:
                    CaseTrue += s + " ";
                    r = CaseTrue;
                    break;
                case 5:
                    CaseElse += s + " ";
                    r = CaseElse;
                    break;
                // Words after the else case land here; they are logged without raising ErrorCount.
                default:
                    LoggerIG.Error(this, "Fehler: Kann IF nicht auflösen! Falscher Formatierung!");
                    break;
            }
            r = r.Trim();
            //zoeken naar wegens parts of abstand
            if (r.StartsWith("\""))
            {
                //als we quotes hebben en deze eindigen ook op quotes zijn we klaar met het dit sub-onderdeel (OpLeft, CaseTrue)
                if (r.EndsWith("\"") && r.Length > 1) pos++;
            }
            else
            {
                //zonder quotes als we plaats vinden is het een losse waarde, dan ook verder naar het andere onderdeel
                if (!r.EndsWith("\""))
                {
                    pos++;
                }
                else
                {
                    LoggerIG.Error(this, "Fehler: Kann IF nicht auflösen! Falscher Formatierung!");
                    ErrorCount++;
                    return pos;
                }

            }

            return pos;
        }

        /// <summary>
        /// An empty refName falls back to the name given at construction; if that is empty too,
        /// false is returned. Children are updated first with the same name and text, and their
        /// return values are ignored. The result is true even when no marker was found.
        /// </summary>
        public bool ReplaceRefText(string refName = "", string refText = "")
        {
            if (string.IsNullOrEmpty(refName)) refName = this.RefName;
            if (string.IsNullOrEmpty(refText)) refText = "";
            //refValue kan leeg zijn, niet als return gebruiken maar checken voor null of "" string

            if (this.ErrorCount > 0)
            {
                LoggerIG.Error(this, "Fehler beim Auflösen von IF-REF aufgetreten: " + IfInstr);
                return false;
            }

            if (string.IsNullOrEmpty(refName)) return false;

            foreach (RefIFCase sub in SubIFList)
            {
                sub.ReplaceRefText(refName, refText); //eerst de subif
            }

            // Only the operands and the two cases are searched; the operator and any SUBIF markers
            // are left as they are.
            String search = REFMARKER + "#" + refName + "#";

            OpLeft = OpLeft.Replace(search, refText);
            OpRight = OpRight.Replace(search, refText);
            CaseTrue = CaseTrue.Replace(search, refText);
            CaseElse = CaseElse.Replace(search, refText);

            return true;
        }

        /// <summary>
        /// Only the first marker is replaced, in the true case if present, otherwise in the else
        /// case. With one nested IF in each case, the first child fills the true case, and the
        /// second, finding no marker left there, fills the else case.
        /// </summary>
        private void ApplySubResult(int level, string subRes)
        {
            if (string.IsNullOrEmpty(subRes)) subRes = "";
            String search = SUBIFMARKER + "#" + level;

            int idx = CaseTrue.IndexOf(search, StringComparison.Ordinal);
            if (idx >= 0)
            {
                CaseTrue = CaseTrue.Remove(idx, search.Length).Insert(idx, subRes);
            }
            else
            {
                idx = CaseElse.IndexOf(search, StringComparison.Ordinal);
                if (idx >= 0) CaseElse = CaseElse.Remove(idx, search.Length).Insert(idx, subRes);
            }

        }

        public string Resolve()
        {
            string r = "";
            // An empty result here looks the same as an empty case; ResultIdx staying 0 is the
            // only sign of the error.
            if (this.ErrorCount > 0)
            {
                LoggerIG.Error(this, "Fehler beim Auflösen von IF-REF aufgetreten: " + IfInstr);
                return "";
            }


            foreach (RefIFCase sub in SubIFList)
            {
                string subr = sub.Resolve(); //eerst subif oplossen
                this.ApplySubResult(sub.Level, subr);
            }

            bool equal = false;

            // All quote characters are removed, not only the outer ones, so "abc" and abc compare
            // equal. The comparison is ordinal and case-sensitive, and these fields stay stripped
            // after the call.
            OpLeft = OpLeft.Replace("\"", "").Trim();
            OpRight = OpRight.Replace("\"", "").Trim();
            CaseTrue = CaseTrue.Trim().Replace("\"", "");
            CaseElse = CaseElse.Trim().Replace("\"", "");
            if (Operator.Equals("="))
            {
                equal = OpLeft == OpRight;
            }
            else if (Operator.Equals("!=") || Operator.Equals("<>"))
            {
                equal = OpLeft != OpRight;
            }
            // Example: OpLeft x, operator = and OpRight y give false, so CaseElse is returned and
            // ResultIdx becomes 2.
            if (equal)
            {
                r = CaseTrue;
                ResultIdx = 1;
            }
            else
            {
                r = CaseElse;
                ResultIdx = 2;
            }
            return r;
        }
    }
}
