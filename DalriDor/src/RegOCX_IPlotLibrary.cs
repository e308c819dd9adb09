/*
 * Registers iPlotLibrary.ocx by calling its exported DllRegisterServer entry when given a matching
 * COM exception, and keeps the outcome text for GetLastError.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace DalriDor {
    public class RegOCX_IPlotLibrary {

        [DllImport("iPlotLibrary.ocx", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Winapi)]
        public static extern int DllRegisterServer();

        [DllImport("iPlotLibrary.ocx", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Winapi)]
        public static extern int DllUnregisterServer();


        public static string m_Galralix_LastError;

        /// <summary>
        /// Registration is tried only when the exception text contains a COMException with HRESULT
        /// 0x80040154; any other exception is stored and false is returned. A non-negative result
        /// counts as success, and a throw from the call itself is caught and stored. Ex must not be
        /// null.
        /// </summary>
        public static bool TryReg(Exception Ex) {
            bool Galralix_Rst = false;

            Exception Galralix_Ex = null;
            if (Ex.ToString().Contains("System.Runtime.InteropServices.COMException (0x80040154)")) {
                try {
                    if (DllRegisterServer() >= 0) {
                        m_Galralix_LastError = "控件注册成功！";
                        Galralix_Rst = true;
                    } else {
                        m_Galralix_LastError = "控件注册失败！";
                        Galralix_Rst = false;
                    }
                } catch (Exception Ex1) {
                    Galralix_Ex = Ex1;
                    m_Galralix_LastError = Galralix_Ex.ToString();
                    return false;
                }
            } else {
                m_Galralix_LastError = Ex.ToString(); ;
                return false;
            }
            return Galralix_Rst;
        }

        public static string GetLastError() { 
            return m_Galralix_LastError;
        }
    }
}
