/*
 * Static delegate fields let forms hear from the polling thread: each callback gets a tag such as
 * "adc" or "Reg1000" and runs on the caller's thread, so form handlers must marshal to the UI
 * themselves.
 */
namespace BrisaZo.Common
{
    public static class CDelegateEvent
    {
        public delegate void PT_Delegate(string opr);
        //声明一个事件
        public static PT_Delegate PT_DelegateEvent;
        public delegate void AI_Delegate(string opr);
        public static AI_Delegate AI_DelegateEvent;

        public delegate void sys_ParamDelegate(string opr);
        public static sys_ParamDelegate sys_ParamDelegateEvent;

        public delegate void DebugInfoDelegate(string info1,string info2,string info3);
        public static DebugInfoDelegate DebugInfoDelegateEvent;

        /// <summary>
        /// The single text goes in the middle slot with the others null; with no listener nothing
        /// happens.
        /// </summary>
        public static void DebugInfo(string info)
        {
            if (DebugInfoDelegateEvent != null)
            {
                DebugInfoDelegateEvent(null,info,null);
            }
        }
        public static void DebugInfo(string info1, string info2, string info3)
        {
            if (DebugInfoDelegateEvent != null)
            {
                DebugInfoDelegateEvent(info1, info2, info3);
            }
        }
    }
}
