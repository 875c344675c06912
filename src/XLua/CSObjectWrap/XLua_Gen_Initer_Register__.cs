#pragma warning disable 219
#pragma warning disable 162
using System;
using System.Collections.Generic;
using XLua.LuaDLL;

using XLua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Static registry of every native type and interface that scripts can reach through generated
    /// code. It keeps no state of its own.
    /// </summary>
    public class XLua_Gen_Initer_Register__
	{
        
        /// <summary>
        /// The whole registration hangs off this static constructor rather than an explicit call. A
        /// type initializer runs at most once per application domain, so Register is queued once
        /// even when several Lua environments are created later.
        /// </summary>
        static XLua_Gen_Initer_Register__()
        {
		    // AddIniter queues Register to be run for each LuaEnv that applies its initers after
		    // this point. This static constructor runs only when the class is first touched, so a
		    // LuaEnv that applied its initers before that moment does not get these loaders and
		    // bridges.
		    XLua.LuaEnv.AddIniter(Register);
		}
		
		
		/// <summary>
		/// Runs once for each LuaEnv that receives it, with that environment's translator. Nothing
		/// here builds a wrapper. Each line only records, per type, which __Register method to call
		/// the first time scripts touch that type, which keeps startup cost low. A type left out of
		/// this list gets no generated wrapper and falls back to whatever the translator does for
		/// unregistered types, so adding a native type for scripts means adding its line here.
		/// </summary>
		static void Register(LuaEnv luaenv, ObjectTranslator translator)
		{
            // Game-specific widgets and helpers come first. Each line pairs a type with the static
            // __Register method of its generated wrapper class.
            translator.DelayWrapLoader(typeof(global::SliderEx), global::SliderExWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DragDropEvents), global::DragDropEventsWrap.__Register);
            translator.DelayWrapLoader(typeof(global::IQueryResult), global::IQueryResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::AndroidHelper), global::AndroidHelperWrap.__Register);
            translator.DelayWrapLoader(typeof(global::iOSHelper), global::iOSHelperWrap.__Register);
            translator.DelayWrapLoader(typeof(global::NativeHelper), global::NativeHelperWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityHelper), global::UnityHelperWrap.__Register);
            // Nested types are registered by their own full name, separately from the IAPBase
            // entry on the next line.
            translator.DelayWrapLoader(typeof(global::IAPBase.PurchaseResult), global::IAPBasePurchaseResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::IAPBase), global::IAPBaseWrap.__Register);
            translator.DelayWrapLoader(typeof(global::network.ProtoBufBaseSocket), global::networkProtoBufBaseSocketWrap.__Register);
            translator.DelayWrapLoader(typeof(global::network.ProtobufSocket), global::networkProtobufSocketWrap.__Register);
            translator.DelayWrapLoader(typeof(global::SqLiteHelper), global::SqLiteHelperWrap.__Register);
            translator.DelayWrapLoader(typeof(global::GameMethod), global::GameMethodWrap.__Register);
            translator.DelayWrapLoader(typeof(global::PointerClickMapEvent), global::PointerClickMapEventWrap.__Register);
            translator.DelayWrapLoader(typeof(global::JSONObject), global::JSONObjectWrap.__Register);
            translator.DelayWrapLoader(typeof(global::CustomScrollList), global::CustomScrollListWrap.__Register);
            // A nested type is a separate type from the one that contains it. Registering
            // CustomScrollList does not expose its nested enums, so each one has its own line.
            translator.DelayWrapLoader(typeof(global::CustomScrollList.Arrangement), global::CustomScrollListArrangementWrap.__Register);
            translator.DelayWrapLoader(typeof(global::CustomScrollList.HorizontalAlign), global::CustomScrollListHorizontalAlignWrap.__Register);
            translator.DelayWrapLoader(typeof(global::CustomScrollList.VerticalAlign), global::CustomScrollListVerticalAlignWrap.__Register);
            translator.DelayWrapLoader(typeof(global::ScrollRectEx), global::ScrollRectExWrap.__Register);
            translator.DelayWrapLoader(typeof(global::TalkingDataGA), global::TalkingDataGAWrap.__Register);
            translator.DelayWrapLoader(typeof(global::AccountType), global::AccountTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::TDGAAccount), global::TDGAAccountWrap.__Register);
            translator.DelayWrapLoader(typeof(global::TDGAItem), global::TDGAItemWrap.__Register);
            translator.DelayWrapLoader(typeof(global::TDGAMission), global::TDGAMissionWrap.__Register);
            translator.DelayWrapLoader(typeof(global::TDGAVirtualCurrency), global::TDGAVirtualCurrencyWrap.__Register);
            // The nested enum is listed before its containing type, just as IAPBase.PurchaseResult
            // is listed before IAPBase. Each line only records a loader and builds nothing, so the
            // order of lines does not decide when a wrapper is built.
            translator.DelayWrapLoader(typeof(global::DalneRio.SWUserInfo.UserType), global::DalneRioSWUserInfoUserTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DalneRio.SWUserInfo), global::DalneRioSWUserInfoWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DalneRio.SWSDKData), global::DalneRioSWSDKDataWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DalneRio.SWAccessManager.LanguageCode), global::DalneRioSWAccessManagerLanguageCodeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DalneRio.SWAccessManager), global::DalneRioSWAccessManagerWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DalneRio.SWXSellManager), global::DalneRioSWXSellManagerWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DalneRio.SWNotificationManager), global::DalneRioSWNotificationManagerWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DalneRio.SWSDKCore), global::DalneRioSWSDKCoreWrap.__Register);
            translator.DelayWrapLoader(typeof(global::SWSDK), global::SWSDKWrap.__Register);
            // A generic type has to be registered once for every closed form scripts use.
            // Dictionary<string, object> and Dictionary<string, string> are unrelated types at
            // runtime, so each gets its own loader. Another type argument, for example
            // Dictionary<string, int>, has no wrapper until a line is added for it.
            translator.DelayWrapLoader(typeof(global::System.Collections.Generic.Dictionary<string, object>), global::SystemCollectionsGenericDictionary_2_SystemStringSystemObject_Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::System.Collections.Generic.Dictionary<string, string>), global::SystemCollectionsGenericDictionary_2_SystemStringSystemString_Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::System.Collections.Generic.List<object>), global::SystemCollectionsGenericList_1_SystemObject_Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::System.Collections.Generic.List<string>), global::SystemCollectionsGenericList_1_SystemString_Wrap.__Register);
            // Nullable<T> is also registered per type argument. DateTime?, int? and float? each
            // have a separate wrapper, so members such as HasValue and Value reach scripts only
            // for these three.
            translator.DelayWrapLoader(typeof(global::System.Nullable<System.DateTime>), global::SystemNullable_1_SystemDateTime_Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::System.Nullable<int>), global::SystemNullable_1_SystemInt32_Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::System.Nullable<float>), global::SystemNullable_1_SystemSingle_Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.FB), global::FacebookUnityFBWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.AccessToken), global::FacebookUnityAccessTokenWrap.__Register);
            // The result interfaces are registered one by one. A script that holds an IGraphResult
            // gets only the members wrapped for that interface, even when the object behind it
            // implements more.
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.IGraphResult), global::FacebookUnityIGraphResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.IAppRequestResult), global::FacebookUnityIAppRequestResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.IShareResult), global::FacebookUnityIShareResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.IAccessTokenRefreshResult), global::FacebookUnityIAccessTokenRefreshResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.IAppInviteResult), global::FacebookUnityIAppInviteResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.IAppLinkResult), global::FacebookUnityIAppLinkResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.IHasLicenseResult), global::FacebookUnityIHasLicenseResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.IResult), global::FacebookUnityIResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.ILoginResult), global::FacebookUnityILoginResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.IPayResult), global::FacebookUnityIPayResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.HttpMethod), global::FacebookUnityHttpMethodWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.OGActionType), global::FacebookUnityOGActionTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.ShareDialogMode), global::FacebookUnityShareDialogModeWrap.__Register);
            // The nested platform classes of FB are separate static types. Registering FB does not
            // expose Android, Canvas, Gameroom or Mobile.
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.FB.Android), global::FacebookUnityFBAndroidWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.FB.Canvas), global::FacebookUnityFBCanvasWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.FB.Gameroom), global::FacebookUnityFBGameroomWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Facebook.Unity.FB.Mobile), global::FacebookUnityFBMobileWrap.__Register);
            translator.DelayWrapLoader(typeof(global::GoogleApiClient), global::GoogleApiClientWrap.__Register);
            translator.DelayWrapLoader(typeof(global::TwitterKit.Unity.Twitter), global::TwitterKitUnityTwitterWrap.__Register);
            translator.DelayWrapLoader(typeof(global::TwitterKit.Unity.TwitterSession), global::TwitterKitUnityTwitterSessionWrap.__Register);
            translator.DelayWrapLoader(typeof(global::TwitterKit.Unity.AuthToken), global::TwitterKitUnityAuthTokenWrap.__Register);
            translator.DelayWrapLoader(typeof(global::TwitterKit.Unity.ApiError), global::TwitterKitUnityApiErrorWrap.__Register);
            translator.DelayWrapLoader(typeof(global::GameCenterHelper), global::GameCenterHelperWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Prime31.GoogleIAB), global::Prime31GoogleIABWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Prime31.GoogleIABManager), global::Prime31GoogleIABManagerWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Prime31.GoogleSkuInfo), global::Prime31GoogleSkuInfoWrap.__Register);
            // Lists of these purchase records are separate closed generic types from their element
            // types. Scripts that receive List<GoogleSkuInfo> or List<GooglePurchase> from the
            // store plugin need these entries as well as the ones for the element types.
            translator.DelayWrapLoader(typeof(global::System.Collections.Generic.List<Prime31.GoogleSkuInfo>), global::SystemCollectionsGenericList_1_Prime31GoogleSkuInfo_Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::Prime31.GooglePurchase), global::Prime31GooglePurchaseWrap.__Register);
            translator.DelayWrapLoader(typeof(global::System.Collections.Generic.List<Prime31.GooglePurchase>), global::SystemCollectionsGenericList_1_Prime31GooglePurchase_Wrap.__Register);
            // Scripts that pass or compare type objects go through this wrapper.
            translator.DelayWrapLoader(typeof(global::System.Type), global::SystemTypeWrap.__Register);
            // System.Object is kept in the list so that members declared on object itself have a
            // wrapper, whatever the runtime type of the value scripts hold.
            translator.DelayWrapLoader(typeof(global::System.Object), global::SystemObjectWrap.__Register);
            translator.DelayWrapLoader(typeof(global::System.Uri), global::SystemUriWrap.__Register);
            translator.DelayWrapLoader(typeof(global::System.DateTime), global::SystemDateTimeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.WWWForm), global::UnityEngineWWWFormWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.SystemLanguage), global::UnityEngineSystemLanguageWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Texture2D), global::UnityEngineTexture2DWrap.__Register);
            translator.DelayWrapLoader(typeof(global::SyvoTra.MobileTouchCamera), global::SyvoTraMobileTouchCameraWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Animator), global::UnityEngineAnimatorWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.AssetBundle), global::UnityEngineAssetBundleWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.AsyncOperation), global::UnityEngineAsyncOperationWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.AudioClip), global::UnityEngineAudioClipWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.AudioSource), global::UnityEngineAudioSourceWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Behaviour), global::UnityEngineBehaviourWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Canvas), global::UnityEngineCanvasWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Camera), global::UnityEngineCameraWrap.__Register);
            // Nested enums of engine types, here and for PointerEventData, Image, InputField,
            // ScrollRect, Selectable, Slider and Toggle below, need their own entries. Without
            // them, scripts cannot read these enum values by name.
            translator.DelayWrapLoader(typeof(global::UnityEngine.Camera.StereoscopicEye), global::UnityEngineCameraStereoscopicEyeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.CanvasGroup), global::UnityEngineCanvasGroupWrap.__Register);
            // Base classes such as Component, Behaviour, MonoBehaviour and UnityEngine.Object are
            // registered too, so members inherited from them resolve when scripts hold a derived
            // object.
            translator.DelayWrapLoader(typeof(global::UnityEngine.Component), global::UnityEngineComponentWrap.__Register);
            // UnityEvent and its generic forms for float, int and string are separate closed
            // types. Widget events that derive from them, such as ButtonClickedEvent and
            // SliderEvent, also have their own entries below.
            translator.DelayWrapLoader(typeof(global::UnityEngine.Events.UnityEvent), global::UnityEngineEventsUnityEventWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Events.UnityEvent<float>), global::UnityEngineEventsUnityEvent_1_SystemSingle_Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Events.UnityEvent<int>), global::UnityEngineEventsUnityEvent_1_SystemInt32_Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Events.UnityEvent<string>), global::UnityEngineEventsUnityEvent_1_SystemString_Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Events.UnityEventBase), global::UnityEngineEventsUnityEventBaseWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.EventSystems.EventSystem), global::UnityEngineEventSystemsEventSystemWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.EventSystems.EventTrigger), global::UnityEngineEventSystemsEventTriggerWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.EventSystems.EventTrigger.Entry), global::UnityEngineEventSystemsEventTriggerEntryWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.EventSystems.EventTriggerType), global::UnityEngineEventSystemsEventTriggerTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.EventSystems.BaseEventData), global::UnityEngineEventSystemsBaseEventDataWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.EventSystems.PointerEventData), global::UnityEngineEventSystemsPointerEventDataWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.EventSystems.PointerEventData.FramePressState), global::UnityEngineEventSystemsPointerEventDataFramePressStateWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.EventSystems.PointerEventData.InputButton), global::UnityEngineEventSystemsPointerEventDataInputButtonWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.EventSystems.UIBehaviour), global::UnityEngineEventSystemsUIBehaviourWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Font), global::UnityEngineFontWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.GameObject), global::UnityEngineGameObjectWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Shader), global::UnityEngineShaderWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Input), global::UnityEngineInputWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.LightmapBakeType), global::UnityEngineLightmapBakeTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.LightType), global::UnityEngineLightTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Rendering.LightShadowResolution), global::UnityEngineRenderingLightShadowResolutionWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.LightShadows), global::UnityEngineLightShadowsWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Material), global::UnityEngineMaterialWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.MonoBehaviour), global::UnityEngineMonoBehaviourWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Object), global::UnityEngineObjectWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.PlayerPrefs), global::UnityEnginePlayerPrefsWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Random), global::UnityEngineRandomWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.RectTransform), global::UnityEngineRectTransformWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.RectTransform.Axis), global::UnityEngineRectTransformAxisWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.RectTransform.Edge), global::UnityEngineRectTransformEdgeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.RectTransformUtility), global::UnityEngineRectTransformUtilityWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Resources), global::UnityEngineResourcesWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.SceneManagement.LoadSceneMode), global::UnityEngineSceneManagementLoadSceneModeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.SceneManagement.SceneManager), global::UnityEngineSceneManagementSceneManagerWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Screen), global::UnityEngineScreenWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Sprite), global::UnityEngineSpriteWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.LocationService), global::UnityEngineLocationServiceWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.AccelerationEvent), global::UnityEngineAccelerationEventWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Compass), global::UnityEngineCompassWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.DeviceOrientation), global::UnityEngineDeviceOrientationWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.IMECompositionMode), global::UnityEngineIMECompositionModeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Gyroscope), global::UnityEngineGyroscopeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.TextAnchor), global::UnityEngineTextAnchorWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Time), global::UnityEngineTimeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.TouchPhase), global::UnityEngineTouchPhaseWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Transform), global::UnityEngineTransformWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Button), global::UnityEngineUIButtonWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Button.ButtonClickedEvent), global::UnityEngineUIButtonButtonClickedEventWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.CanvasScaler), global::UnityEngineUICanvasScalerWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Graphic), global::UnityEngineUIGraphicWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.GridLayoutGroup), global::UnityEngineUIGridLayoutGroupWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.HorizontalLayoutGroup), global::UnityEngineUIHorizontalLayoutGroupWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Image), global::UnityEngineUIImageWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Image.FillMethod), global::UnityEngineUIImageFillMethodWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Image.Origin180), global::UnityEngineUIImageOrigin180Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Image.Origin360), global::UnityEngineUIImageOrigin360Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Image.Origin90), global::UnityEngineUIImageOrigin90Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Image.OriginHorizontal), global::UnityEngineUIImageOriginHorizontalWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Image.OriginVertical), global::UnityEngineUIImageOriginVerticalWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Image.Type), global::UnityEngineUIImageTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.InputField), global::UnityEngineUIInputFieldWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.InputField.CharacterValidation), global::UnityEngineUIInputFieldCharacterValidationWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.InputField.ContentType), global::UnityEngineUIInputFieldContentTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.InputField.InputType), global::UnityEngineUIInputFieldInputTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.InputField.LineType), global::UnityEngineUIInputFieldLineTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.InputField.OnChangeEvent), global::UnityEngineUIInputFieldOnChangeEventWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.InputField.SubmitEvent), global::UnityEngineUIInputFieldSubmitEventWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.LayoutElement), global::UnityEngineUILayoutElementWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.MaskableGraphic), global::UnityEngineUIMaskableGraphicWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.MaskableGraphic.CullStateChangedEvent), global::UnityEngineUIMaskableGraphicCullStateChangedEventWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.ScrollRect), global::UnityEngineUIScrollRectWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.ScrollRect.MovementType), global::UnityEngineUIScrollRectMovementTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.ScrollRect.ScrollbarVisibility), global::UnityEngineUIScrollRectScrollbarVisibilityWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.ScrollRect.ScrollRectEvent), global::UnityEngineUIScrollRectScrollRectEventWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Selectable), global::UnityEngineUISelectableWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Selectable.Transition), global::UnityEngineUISelectableTransitionWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Slider), global::UnityEngineUISliderWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Slider.Direction), global::UnityEngineUISliderDirectionWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Slider.SliderEvent), global::UnityEngineUISliderSliderEventWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Text), global::UnityEngineUITextWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Toggle), global::UnityEngineUIToggleWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Toggle.ToggleEvent), global::UnityEngineUIToggleToggleEventWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.Toggle.ToggleTransition), global::UnityEngineUIToggleToggleTransitionWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.UI.VerticalLayoutGroup), global::UnityEngineUIVerticalLayoutGroupWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.WaitForEndOfFrame), global::UnityEngineWaitForEndOfFrameWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.WaitForSeconds), global::UnityEngineWaitForSecondsWrap.__Register);
            // Lists of raycast results and of components are closed generic types, registered
            // separately from RaycastResult and Component.
            translator.DelayWrapLoader(typeof(global::System.Collections.Generic.List<UnityEngine.EventSystems.RaycastResult>), global::SystemCollectionsGenericList_1_UnityEngineEventSystemsRaycastResult_Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::System.Collections.Generic.List<UnityEngine.Component>), global::SystemCollectionsGenericList_1_UnityEngineComponent_Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Rect), global::UnityEngineRectWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Plane), global::UnityEnginePlaneWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Ray), global::UnityEngineRayWrap.__Register);
            // Value types such as vectors, quaternions, colors, rects and bounds go through these
            // generated wrappers. Changing one of them changes how every script reads and writes
            // that struct.
            translator.DelayWrapLoader(typeof(global::UnityEngine.Vector2), global::UnityEngineVector2Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Vector3), global::UnityEngineVector3Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Vector4), global::UnityEngineVector4Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Quaternion), global::UnityEngineQuaternionWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Color), global::UnityEngineColorWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Bounds), global::UnityEngineBoundsWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Ray2D), global::UnityEngineRay2DWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Keyframe), global::UnityEngineKeyframeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.LayerMask), global::UnityEngineLayerMaskWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Mathf), global::UnityEngineMathfWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.EventSystems.RaycastResult), global::UnityEngineEventSystemsRaycastResultWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.MeshRenderer), global::UnityEngineMeshRendererWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.SkinnedMeshRenderer), global::UnityEngineSkinnedMeshRendererWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Spine.AnimationState), global::SpineAnimationStateWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Spine.Unity.SkeletonRenderer), global::SpineUnitySkeletonRendererWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Spine.Unity.SkeletonAnimation), global::SpineUnitySkeletonAnimationWrap.__Register);
            translator.DelayWrapLoader(typeof(global::Spine.Unity.SkeletonGraphic), global::SpineUnitySkeletonGraphicWrap.__Register);
            // The option structs are registered on their own because scripts reach them through
            // the TweenerCore plugOptions of the matching tween types registered further down.
            translator.DelayWrapLoader(typeof(global::DG.Tweening.Plugins.Options.VectorOptions), global::DGTweeningPluginsOptionsVectorOptionsWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.Plugins.Options.ColorOptions), global::DGTweeningPluginsOptionsColorOptionsWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.Plugins.Options.QuaternionOptions), global::DGTweeningPluginsOptionsQuaternionOptionsWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.Plugins.Options.FloatOptions), global::DGTweeningPluginsOptionsFloatOptionsWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.Plugins.Options.PathOptions), global::DGTweeningPluginsOptionsPathOptionsWrap.__Register);
            // Extension-method holders are wrapped as static classes. From scripts their methods
            // are called on the static class with the target as the first argument, unless the
            // wrappers expose them in another way.
            translator.DelayWrapLoader(typeof(global::DG.Tweening.ShortcutExtensions), global::DGTweeningShortcutExtensionsWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.ShortcutExtensions43), global::DGTweeningShortcutExtensions43Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.ShortcutExtensions46), global::DGTweeningShortcutExtensions46Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.ShortcutExtensions50), global::DGTweeningShortcutExtensions50Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.Tween), global::DGTweeningTweenWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.Tweener), global::DGTweeningTweenerWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.TweenSettingsExtensions), global::DGTweeningTweenSettingsExtensionsWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.TweenExtensions), global::DGTweeningTweenExtensionsWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.DOTween), global::DGTweeningDOTweenWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.Sequence), global::DGTweeningSequenceWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.TweenParams), global::DGTweeningTweenParamsWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.UpdateType), global::DGTweeningUpdateTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.TweenType), global::DGTweeningTweenTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.Ease), global::DGTweeningEaseWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.LoopType), global::DGTweeningLoopTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.PathType), global::DGTweeningPathTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.ScrambleMode), global::DGTweeningScrambleModeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.RotateMode), global::DGTweeningRotateModeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.PathMode), global::DGTweeningPathModeWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.AxisConstraint), global::DGTweeningAxisConstraintWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.AutoPlay), global::DGTweeningAutoPlayWrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.Plugins.Core.PathCore.Path), global::DGTweeningPluginsCorePathCorePathWrap.__Register);
            // Each TweenerCore<T1, T2, TPlugOptions> combination is its own closed type. The five
            // below cover vector, color, rotation, float and path tweens. A tween returned with
            // any other combination does not use these wrappers.
            translator.DelayWrapLoader(typeof(global::DG.Tweening.Core.TweenerCore<UnityEngine.Vector3, UnityEngine.Vector3, DG.Tweening.Plugins.Options.VectorOptions>), global::DGTweeningCoreTweenerCore_3_UnityEngineVector3UnityEngineVector3DGTweeningPluginsOptionsVectorOptions_Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.Core.TweenerCore<UnityEngine.Color, UnityEngine.Color, DG.Tweening.Plugins.Options.ColorOptions>), global::DGTweeningCoreTweenerCore_3_UnityEngineColorUnityEngineColorDGTweeningPluginsOptionsColorOptions_Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Vector3, DG.Tweening.Plugins.Options.QuaternionOptions>), global::DGTweeningCoreTweenerCore_3_UnityEngineQuaternionUnityEngineVector3DGTweeningPluginsOptionsQuaternionOptions_Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.Core.TweenerCore<float, float, DG.Tweening.Plugins.Options.FloatOptions>), global::DGTweeningCoreTweenerCore_3_SystemSingleSystemSingleDGTweeningPluginsOptionsFloatOptions_Wrap.__Register);
            translator.DelayWrapLoader(typeof(global::DG.Tweening.Core.TweenerCore<UnityEngine.Vector3, DG.Tweening.Plugins.Core.PathCore.Path, DG.Tweening.Plugins.Options.PathOptions>), global::DGTweeningCoreTweenerCore_3_UnityEngineVector3DGTweeningPluginsCorePathCorePathDGTweeningPluginsOptionsPathOptions_Wrap.__Register);
            // Exposed to scripts in the same lazy way as the other helper classes.
            translator.DelayWrapLoader(typeof(global::HotfixMethod), global::HotfixMethodWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.Debug), global::UnityEngineDebugWrap.__Register);
            // Scripts reach coroutine support through this wrapper, together with the
            // WaitForSeconds and WaitForEndOfFrame wrappers registered above.
            translator.DelayWrapLoader(typeof(global::Coroutine_Runner), global::Coroutine_RunnerWrap.__Register);
            translator.DelayWrapLoader(typeof(global::UnityEngine.WWW), global::UnityEngineWWWWrap.__Register);
            // Bridge creators work the other way round from the loaders above. When a script hands
            // a Lua table to native code that expects this interface, __Create builds a C# object
            // that implements the interface by forwarding calls into that table. Without an entry,
            // such a table cannot be passed where the interface is required.
            translator.AddInterfaceBridgeCreator(typeof(global::ILuaHotfixManager), global::ILuaHotfixManagerBridge.__Create);
            // Registered through the same bridge path as the two interfaces around it, so a Lua
            // table can stand in wherever this type is expected.
            translator.AddInterfaceBridgeCreator(typeof(global::LuaMainValue), global::LuaMainValueBridge.__Create);
            // Interface that native UI code calls through, with a script table as the
            // implementation.
            translator.AddInterfaceBridgeCreator(typeof(global::ILuaUiManager), global::ILuaUiManagerBridge.__Create);
        }
	}
}
