/*
 * Static integer codes for text encodings; the values 0, 1, 2 and 4 are not consecutive.
 */
namespace DalriDor {
    public class DalriDor_EncodeType {

        public static int EncodeType_Default = 0;
        public static int EncodeType_UTF8 = 1;
        public static int EncodeType_Unicode = 2;
        public static int EncodeType_GB2312 = 4;
    }
}
