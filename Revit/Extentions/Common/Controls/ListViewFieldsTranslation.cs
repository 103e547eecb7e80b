/*
 * Maps a few property group names to labels from Ac.Mui.Localization. Text is returned unchanged
 * when the language is English or the name is not listed.
 */
using System;
using System.Text;

namespace RalbeMex.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {

        #region GroupField
        public static String TranslateGroupField(String value)
        {
            //Don't translate in English.
            if (Ac.Mui.Localization.Language == "en")
            {
                return value;

            }
            // The comparisons are exact and case-sensitive, so "identity data" is not translated.
            if(value == "Identity Data")
            {

                return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
            }

            if(value == "Other")
            {

                return Ac.Mui.Localization.GetString("labelOther", "Other.");
            }

            if(value == "Graphics")
            {

                return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
            }

            // Any other group name, including null, falls through to here and comes back
            // unchanged.
            return value;
        }

        #endregion

    }
}
