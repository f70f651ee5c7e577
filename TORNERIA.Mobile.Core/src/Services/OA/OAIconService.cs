/*
 * Maps a module type, order type, form ID and project ID to the file name of a bundled PNG icon.
 * GetDefaultImageName builds a candidate name from the enum values, formatted as integers, plus
 * either the project ID or the form ID. It then turns hyphens into underscores, adds a .png suffix
 * when absent, and checks the result against the fixed list in IsExistOnResource. Any candidate
 * not in that list is replaced by icon_synergy_code_default.png, so the caller always gets a name
 * from the list.
 */
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Enums.TeamWork;

namespace TORNERIA.Mobile.Core.Services.OA
{
    public class OAIconService
    {
        /// <summary>
        /// Returns an icon name, never the input URL; imageUrl is only compared with
        /// "synergy_add.png" to return the add icon directly, skipping the list check.
        /// </summary>
        public static string GetDefaultImageName(string imageUrl, ModuleType moduleType, OAOrderType orderType, string formID, string projectID)
        {
            //头像名称
            var defaultImageName = "icon_synergy_code_default.png";
            if (imageUrl == "synergy_add.png")
            {
                defaultImageName = "synergy_add.png";
                return defaultImageName;
            }

            switch (moduleType)
            {
                case ModuleType.其他:
                    // The :D format writes the enum's numeric value, so for a module value of 0
                    // and projectID "-3" this yields icon_synergy_code_0_-3, which later becomes
                    // icon_synergy_code_0__3.png.
                    defaultImageName = $"icon_synergy_code_{moduleType:D}_{projectID}";
                    break;
                case ModuleType.OA单:
                    // The trailing _0 names the generic icon for the order type; it stays in place
                    // when formID is "0" or "28005".
                    defaultImageName = $"icon_synergy_code_{moduleType:D}_{orderType:D}_0"; //根据OAOrderType，返回默认的OA单

                    if (formID != "0" && formID != "28005")
                    {
                        // A 来往单 order with formID "29011" also keeps the _0 name; any other formID
                        // replaces the suffix. For example, enum values 2 and 2 with formID
                        // "29008" give icon_synergy_code_2_2_29008.png, which is in the list.
                        if (!(orderType == OAOrderType.来往单 && formID == "29011"))
                        {
                            //兼容老的
                            defaultImageName = $"icon_synergy_code_{moduleType:D}_{orderType:D}_{formID}";
                        }
                    }

                    break;
                // Like the 其他 case, every other module type is keyed by projectID alone and
                // ignores orderType and formID.
                default:
                    defaultImageName = $"icon_synergy_code_{moduleType:D}_{projectID}";
                    break;
            }

            if (defaultImageName == null)
                defaultImageName = "icon_synergy_code_default.png";

            var imageName = defaultImageName;
            // Hyphens, such as a minus sign in a negative ID, become underscores, which is why
            // several listed names contain a double underscore.
            imageName = imageName.Replace("-", "_");

            // The suffix is added only when ".png" appears nowhere in the name, so a name that
            // already has it is not doubled.
            if (!imageName.Contains(".png"))
            {
                imageName = $"{imageName}.png";
            }

            defaultImageName = imageName;

            // Any built name missing from the list, including ones from unknown form or project
            // IDs, falls back to the default icon.
            if (!IsExistOnResource(defaultImageName))
            {
                defaultImageName = "icon_synergy_code_default.png";
            }

            return defaultImageName;
        }

        /// <summary>
        /// Array.IndexOf compares strings with Equals, so the match is exact and case-sensitive;
        /// the array is rebuilt on each call.
        /// </summary>
        private static bool IsExistOnResource(string picName)
        {
            string[] aryPics = { "icon_synergy_code_0__1.png",
                                    "icon_synergy_code_0__3.png",
                                    "icon_synergy_code_2_2_0.png",
                                    "icon_synergy_code_2_6_0.png",
                                    "icon_synergy_code_2_11_0.png",
                                    "icon_synergy_code_2_12_0.png",
                                    "icon_synergy_code_2_15_0.png",
                                    "icon_synergy_code_2_21_0.png",
                                    "icon_synergy_code_2_22_0.png",
                                    "icon_synergy_code_0__2.png",
                                    "icon_synergy_code_0__4.png",
                                    "icon_synergy_code_0__5_0.png",
                                    "icon_synergy_code_0__6.png",
                                    "icon_synergy_code_0__7.png",
                                    "icon_synergy_code_0__8.png",
                                    "icon_synergy_code_0__9.png",
                                    "icon_synergy_code_0__10.png",
                                    "icon_synergy_code_0__11.png",
                                    "icon_synergy_code_0__13.png",
                                    "icon_synergy_code_0__29.png",
                                    "icon_synergy_code_2_2_29008.png",
                                    "icon_synergy_code_2_2_29009.png",
                                    "icon_synergy_code_2_2_29012.png",
                                    "icon_synergy_code_2_2_29013.png",
                                    "icon_synergy_code_2_2_29014.png",
                                    "icon_synergy_code_2_7_0.png",
                                    "icon_synergy_code_2_8_0.png",
                                    "icon_synergy_code_2_10_0.png",
                                    "icon_synergy_code_2_13_0.png",
                                    "icon_synergy_code_2_14_0.png",
                                    "icon_synergy_code_2_16_0.png",
                                    "icon_synergy_code_2_17_0.png",
                                    "icon_synergy_code_2_18_0.png",
                                    "icon_synergy_code_2_20_0.png",
                                    "icon_synergy_code_2_23_0.png",
                                    "icon_synergy_code_2_26_0.png",
                                    "icon_synergy_code_2_107_0.png",
                                    "icon_synergy_code_2_107_90001.png",
                                    "icon_synergy_code_2_108_0.png",
                                    "icon_synergy_code_2_109_0.png",
                                    "icon_synergy_code_4_1.png",
                                    "icon_synergy_code_default.png",
                                    "synergy_add.png",
                                    "icon_synergy_code_0__5.png"};

            return System.Array.IndexOf(aryPics, picName) >= 0;
        }

    }
}
