/*
 * Static integer codes 0 and 1 for two avatar kinds.
 */
namespace DalriDor {
    public class DalriDor_AvatarType {
        public static int AvatarType_Static = 0;
        public static int AvatarType_Gif = 1;
    }

}
