using System;

namespace Ch.Norrolix.DBLayer
{
    public class ColumnCaptionBase
    {
        /// <summary>
        /// Suffix for text columns.
        /// </summary>
        public const String C_Text = "_Text"; //DB
        /// <summary>
        /// Suffix for foreign-key columns.
        /// </summary>
        public const String C_FK = "_FK"; //DB er Text

    }
}
