#pragma warning disable 219
#pragma warning disable 162
using System;
using System.Collections.Generic;
using XLua.LuaDLL;

using XLua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class XLua_Gen_Initer_Register__
	{
        
        /// <summary>
        /// The runtime runs a static constructor at most once, the first time the class is
        /// initialized, so Register is added to the initer list once at most; nothing in this class
        /// calls Register itself.
        /// </summary>
        static XLua_Gen_Initer_Register__()
        {
		    XLua.LuaEnv.AddIniter(Register);
		}
		
		
		/// <summary>
		/// Register only passes each wrap's __Register method to the translator as a delegate, so
		/// none of those methods runs here. The lookup key is the exact System.Type given to
		/// typeof.
		/// </summary>
		static void Register(LuaEnv luaenv, ObjectTranslator translator)
		{
            translator.DelayWrapLoader(typeof(global::SliderEx), SliderExWrap.__Register);
            translator.DelayWrapLoader(typeof(global::IAPBase.PurchaseResult), IAPBasePurchaseResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::IAPBase), IAPBaseWrap.__Register);
            translator.DelayWrapLoader(typeof(global::SqLiteHelper), SqLiteHelperWrap.__Register);
            translator.DelayWrapLoader(typeof(global::ScrollRectEx), ScrollRectExWrap.__Register);
            translator.DelayWrapLoader(typeof(global::AccountType), AccountTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DalneRio.SWUserInfo.UserType), DalneRioSWUserInfoUserTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DalneRio.SWUserInfo), DalneRioSWUserInfoWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DalneRio.SWSDKData), DalneRioSWSDKDataWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DalneRio.SWAccessManager.LanguageCode), DalneRioSWAccessManagerLanguageCodeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DalneRio.SWXSellManager), DalneRioSWXSellManagerWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DalneRio.SWSDKCore), DalneRioSWSDKCoreWrap.__Register);
            // typeof here yields the closed type List<object>, which is a different Type from a
            // list with any other element type. A List<string>, for example, would not match this
            // entry.
            translator.DelayWrapLoader(typeof(global::System.Collections.Generic.List<object>), SystemCollectionsGenericList_1_SystemObject_Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.IGraphResult), FacebookUnityIGraphResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.IAppRequestResult), FacebookUnityIAppRequestResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.IShareResult), FacebookUnityIShareResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.IAccessTokenRefreshResult), FacebookUnityIAccessTokenRefreshResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.IAppInviteResult), FacebookUnityIAppInviteResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.IAppLinkResult), FacebookUnityIAppLinkResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.IHasLicenseResult), FacebookUnityIHasLicenseResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.IResult), FacebookUnityIResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.ILoginResult), FacebookUnityILoginResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.IPayResult), FacebookUnityIPayResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.HttpMethod), FacebookUnityHttpMethodWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.OGActionType), FacebookUnityOGActionTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.ShareDialogMode), FacebookUnityShareDialogModeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.FB.Gameroom), FacebookUnityFBGameroomWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.FB.Mobile), FacebookUnityFBMobileWrap.__Register);
            translator.DelayWrapLoader(typeof(global::TwitterKit.Unity.Twitter), TwitterKitUnityTwitterWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Prime31.GoogleIABManager), Prime31GoogleIABManagerWrap.__Register);
            // This entry is only for the closed UnityEvent<int>. A UnityEvent with another type
            // argument is a different Type and has no entry in this method.
            translator.DelayWrapLoader(typeof(global::UnityEngine.Events.UnityEvent<int>), UnityEngineEventsUnityEvent_1_SystemInt32_Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.AccelerationEvent), UnityEngineAccelerationEventWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.DeviceOrientation), UnityEngineDeviceOrientationWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.IMECompositionMode), UnityEngineIMECompositionModeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Image), UnityEngineUIImageWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.InputField.OnChangeEvent), UnityEngineUIInputFieldOnChangeEventWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.InputField.SubmitEvent), UnityEngineUIInputFieldSubmitEventWrap.__Register);
            translator.DelayWrapLoader(typeof(global::HotfixMethod), HotfixMethodWrap.__Register);
            // From here on the calls register bridge creators instead of wrap loaders. Each one
            // gives the translator a generated __Create factory for the named type, not a
            // __Register method.
            translator.AddInterfaceBridgeCreator(typeof(global::ILuaHotfixManager), ILuaHotfixManagerBridge.__Create);
            translator.AddInterfaceBridgeCreator(typeof(global::LuaMainValue), LuaMainValueBridge.__Create);
            translator.AddInterfaceBridgeCreator(typeof(global::ILuaUiManager), ILuaUiManagerBridge.__Create);
        }
	}
}
