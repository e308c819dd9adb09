/*
 * Groups the device's configuration sections into one holder whose nine public sub-objects are
 * rebuilt together by Reset, with the shared language table handed to the APN, COM and SMS
 * sections.
 */
namespace IPICConfig
{
    public class DeviceParam
    {
        private LanguageParam m_LanParam;

        public DeviceParam_DeviceInfor m_DeviceInfor;
        public DeviceParam_SysTime m_SysTime;
        public DeviceParam_FrameCount m_FrameCount;
        public DeviceParam_CollectParam m_CollectParam;
        public DeviceParam_APNParam m_APNParam;
        public DeviceParam_ComParam m_ComParam;
        public DeviceParam_SMSParam m_SMSParam;
        public DeviceParam_SensorParam_Basic m_SensorParam_Basic;
        public DeviceParam_SensorParam_Detail m_SensorParam_Detail;

        //-------------------------------------------------------
        public DeviceParam(LanguageParam LanParam)
        {
            // Must be stored before Reset runs, because Reset passes it to the sections that need
            // language texts.
            m_LanParam = LanParam;
            Reset();
        }

        //-------------------------------------------------------
        public void Reset()
        {
            // Builds fresh objects instead of clearing the old ones, so a reference taken to an
            // earlier section no longer reflects this holder after a reset.
            m_DeviceInfor = new DeviceParam_DeviceInfor();
            m_SysTime = new DeviceParam_SysTime();
            m_FrameCount = new DeviceParam_FrameCount();
            m_CollectParam = new DeviceParam_CollectParam();
            m_APNParam = new DeviceParam_APNParam(m_LanParam);
            m_ComParam = new DeviceParam_ComParam(m_LanParam);
            m_SMSParam = new DeviceParam_SMSParam(m_LanParam);
            m_SensorParam_Basic = new DeviceParam_SensorParam_Basic();
            m_SensorParam_Detail = new DeviceParam_SensorParam_Detail();
        }
    }
}
