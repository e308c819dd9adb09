/*
 * Static integer codes 0 to 3 for selecting a message box kind.
 */
namespace DalriDor {
    public class DalriDor_MsgBoxType {

        public static int MsgBoxType_Error = 0;
        public static int MsgBoxType_Infor = 1;
        public static int MsgBoxType_Warning = 2;
        public static int MsgBoxType_Question = 3;
    }
}
