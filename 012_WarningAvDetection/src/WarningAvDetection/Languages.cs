/*
 * Maps the current culture's three-letter Windows language name to a short language tag such as
 * "fr", "es" or "de", with "en" as the fallback for unlisted languages or errors. The Serbian tags
 * are returned only when the OS version check passes, and "en" is returned otherwise.
 */
using System;
using System.Globalization;


namespace WarningAvDetection
{

    public static class Languages
    {

        /// <summary>
        /// Any exception thrown while reading or mapping the culture is swallowed, and the method
        /// returns "en", so callers always get a tag.
        /// </summary>
        public static string MyCultureInfo()
        {
            try
            {
                return ChoseLang(CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                return "en";
            }
        }

        /// <summary>
        /// Each regional variant collapses to one tag; for example "frc" and "frs" both yield "fr",
        /// and "ptp" and "ptg" both yield "pt".
        /// </summary>
        private static string ChoseLang(CultureInfo cultureInfo)
        {
            // Lowercasing makes the match independent of case, since every case label is written
            // in lower case.
            var os3Locale = cultureInfo.ThreeLetterWindowsLanguageName.ToLower();

            switch (os3Locale)
            {
                case "fra":
                case "frb":
                case "frc":
                case "frl":
                case "frm":
                case "frs":
                    return "fr";

                case "esp":
                case "ess":
                case "esb":
                case "esl":
                case "eso":
                case "esc":
                case "esd":
                case "esf":
                case "ese":
                case "esg":
                case "esh":
                case "esm":
                case "esi":
                case "esa":
                case "esz":
                case "esr":
                case "esu":
                case "esn":
                case "est":
                case "esy":
                case "esv":
                    return "es";

                case "rus":
                    return "ru";
                case "jpn":
                    return "ja";
                case "deu":
                case "dea":
                case "dec":
                case "del":
                case "des":
                    return "de";
                case "dan":
                    return "da";

                case "nld":
                case "nlb":
                    return "nl";

                case "ptp":
                case "ptg":
                    return "pt";

                // Latin-script variants yield "sr-Latn-RS" and Cyrillic variants yield
                // "sr-Cyrl-RS", but only when SevenAndAbove is true.
                case "srm":
                case "srl":
                    return SevenAndAbove ? "sr-Latn-RS" : "en";

                case "sro":
                case "srb":
                    return SevenAndAbove ? "sr-Cyrl-RS" : "en";

                default:
                    return "en";
            }
        }

        private static bool SevenAndAbove
        {
            // Both parts are tested separately: version 6.1 gives true, while 6.0 gives false
            // because its minor part is 0.
            get { return OsVersion.Major >= 6 && OsVersion.Minor >= 1; }
        }

        private static Version OsVersion
        {
            get
            {
                return Environment.OSVersion.Version;
            }
        }
    }
}
