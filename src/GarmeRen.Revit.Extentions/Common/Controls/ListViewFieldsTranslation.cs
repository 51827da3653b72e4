/*
 * Maps three known group names to localized labels. Any other value passes through unchanged, and
 * so does every value when the language is English.
 */
using Ac.Mui;
namespace GarmeRen.Revit.Extentions.Common.Controls;
public class ListViewFieldsTranslation {
    public static string TranslateGroupField(string value) {
        if (Localization.Language == "en") {
            return value;
        }
        // Matching is exact and case-sensitive, so any other spelling is returned as given.
        if (value == "Identity Data") {
            return Localization.GetString("labelIdentityData", "Identity Data.");
        }
        if (value == "Other") {
            return Localization.GetString("labelOther", "Other.");
        }
        if (value == "Graphics") {
            return Localization.GetString("labelGraphics", "Graphics.");
        }
        return value;
    }
}
