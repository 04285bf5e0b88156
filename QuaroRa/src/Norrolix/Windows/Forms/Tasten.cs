/*
 * Holds display names for modifier and editing keys, with German defaults that the constructor
 * replaces with French or Italian names according to the logged-in user's language; any other
 * language keeps the defaults.
 */
using System;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    internal class Tasten
    {
        internal String alt = "ALT";
        internal String shift = "UMSCHALT";
        internal String ctrl = "STRG";
        internal String rueck = "RÜCK";
        internal String enter = "ENTER";
        internal String entf = "ENTF";
        internal String einfg = "EINFG";

        internal Tasten()
        {
            // The language is read only at construction, so a later language change needs a new
            // instance.
            switch (Services.LoginUser.PUserInfo.PSprache)
            {
                case (int)SpracheInfo.SpracheEnum.F:
                    alt = "ALT";
                    shift = "MAJ";
                    ctrl = "CTRL";
                    rueck = "RETOUR ARRIÈRE";
                    enter = "ENTREÉE";
                    entf = "SUPPR";
                    einfg = "INSER";
                    break;
                case (int)SpracheInfo.SpracheEnum.I:
                    alt = "ALT";
                    shift = "MAI";
                    ctrl = "CTRL";
                    rueck = "BACKSPACE";
                    enter = "ENTER";
                    entf = "RIMUOV";
                    einfg = "INSER";
                    break;
            }
        }
    }
}
