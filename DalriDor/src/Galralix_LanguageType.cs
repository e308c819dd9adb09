/*
 * Static integer codes for a language setting, with 0 meaning none.
 */
namespace DalriDor {
    public class Galralix_LanguageType {
        public static int Language_Null = 0;
        public static int Language_CH = 10;
        public static int Language_EN = 11;
    }
}
