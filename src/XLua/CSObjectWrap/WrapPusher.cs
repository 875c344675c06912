/*
 * Gives ObjectTranslator one extension method per listed value type, and each forwards its value
 * unchanged to translator.Push(L, val) on the Lua state L. Each parameter is declared with one
 * exact type, so the compiler chooses Push's overload for that type.
 */
namespace XLua.CSObjectWrap
{
    using System;

    /// <summary>
    /// The generated pushers the wraps call: each pushes its value type onto the Lua stack.
    /// </summary>
    public static class WrapPusher
    {
        public static void PushDalneRioSWUserInfoUserType(this ObjectTranslator translator, IntPtr L, DalneRio.SWUserInfo.UserType val) { translator.Push(L, val); }
        public static void PushDalneRioSWAccessManagerLanguageCode(this ObjectTranslator translator, IntPtr L, DalneRio.SWAccessManager.LanguageCode val) { translator.Push(L, val); }
        public static void PushUnityEngineVector3(this ObjectTranslator translator, IntPtr L, UnityEngine.Vector3 val) { translator.Push(L, val); }
        public static void PushUnityEngineUIImageType(this ObjectTranslator translator, IntPtr L, UnityEngine.UI.Image.Type val) { translator.Push(L, val); }
        /// <summary>
        /// Each name is Push followed by the type's full name with the dots dropped:
        /// UnityEngine.UI.Image.FillMethod gives PushUnityEngineUIImageFillMethod. A nested type
        /// such as Image.Type keeps its outer class in the name.
        /// </summary>
        public static void PushUnityEngineUIImageFillMethod(this ObjectTranslator translator, IntPtr L, UnityEngine.UI.Image.FillMethod val) { translator.Push(L, val); }
        public static void PushUnityEngineDeviceOrientation(this ObjectTranslator translator, IntPtr L, UnityEngine.DeviceOrientation val) { translator.Push(L, val); }
        public static void PushUnityEngineIMECompositionMode(this ObjectTranslator translator, IntPtr L, UnityEngine.IMECompositionMode val) { translator.Push(L, val); }
        /// <summary>
        /// AccountType sits in the global namespace, so its name carries no namespace prefix.
        /// </summary>
        public static void PushAccountType(this ObjectTranslator translator, IntPtr L, AccountType val) { translator.Push(L, val); }
        public static void PushFacebookUnityHttpMethod(this ObjectTranslator translator, IntPtr L, Facebook.Unity.HttpMethod val) { translator.Push(L, val); }
        public static void PushFacebookUnityOGActionType(this ObjectTranslator translator, IntPtr L, Facebook.Unity.OGActionType val) { translator.Push(L, val); }
        public static void PushFacebookUnityShareDialogMode(this ObjectTranslator translator, IntPtr L, Facebook.Unity.ShareDialogMode val) { translator.Push(L, val); }
    }
}
