/*
 * Exposes a C# settings object to Lua scripts through xLua. __Register builds, for one Lua state,
 * a getter and a setter for each of 34 instance fields of the wrapped type, plus a no-argument
 * constructor and a static Instance accessor. Each callback delegate is created on first
 * registration, kept in a static field and reused when another state registers. When a script
 * reads or writes a field, xLua calls the matching callback with the object at stack slot 1 and,
 * for writes, the new value at slot 2. The callback converts between Lua and C# values and turns
 * any managed exception into a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class DalneRioSWSDKDataWrap
    {
        /// <summary>
        /// Static delegate caches, one per callback: ati through aup hold the 34 instance getters
        /// in registration order, auq through avx the 34 setters, avy the constructor and avz the
        /// static Instance getter. A static field keeps each delegate reachable for as long as
        /// native Lua code may call its function pointer, and later registrations reuse the same
        /// delegate.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction ati;
        private static XLua.LuaDLL.lua_CSFunction atj;
        private static XLua.LuaDLL.lua_CSFunction atk;
        private static XLua.LuaDLL.lua_CSFunction atl;
        private static XLua.LuaDLL.lua_CSFunction atm;
        private static XLua.LuaDLL.lua_CSFunction atn;
        private static XLua.LuaDLL.lua_CSFunction ato;
        private static XLua.LuaDLL.lua_CSFunction atp;
        private static XLua.LuaDLL.lua_CSFunction atq;
        private static XLua.LuaDLL.lua_CSFunction atr;
        private static XLua.LuaDLL.lua_CSFunction ats;
        private static XLua.LuaDLL.lua_CSFunction att;
        private static XLua.LuaDLL.lua_CSFunction atu;
        private static XLua.LuaDLL.lua_CSFunction atv;
        private static XLua.LuaDLL.lua_CSFunction atw;
        private static XLua.LuaDLL.lua_CSFunction atx;
        private static XLua.LuaDLL.lua_CSFunction aty;
        private static XLua.LuaDLL.lua_CSFunction atz;
        private static XLua.LuaDLL.lua_CSFunction aua;
        private static XLua.LuaDLL.lua_CSFunction aub;
        private static XLua.LuaDLL.lua_CSFunction auc;
        private static XLua.LuaDLL.lua_CSFunction aud;
        private static XLua.LuaDLL.lua_CSFunction aue;
        private static XLua.LuaDLL.lua_CSFunction auf;
        private static XLua.LuaDLL.lua_CSFunction aug;
        private static XLua.LuaDLL.lua_CSFunction auh;
        private static XLua.LuaDLL.lua_CSFunction aui;
        private static XLua.LuaDLL.lua_CSFunction auj;
        private static XLua.LuaDLL.lua_CSFunction auk;
        private static XLua.LuaDLL.lua_CSFunction aul;
        private static XLua.LuaDLL.lua_CSFunction aum;
        private static XLua.LuaDLL.lua_CSFunction aun;
        private static XLua.LuaDLL.lua_CSFunction auo;
        private static XLua.LuaDLL.lua_CSFunction aup;
        private static XLua.LuaDLL.lua_CSFunction auq;
        /// <summary>
        /// From auq on, the caches hold setter callbacks, in the same order as the getters above.
        /// The setter for the first getter cache, ati, is cached in auq.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction aur;
        private static XLua.LuaDLL.lua_CSFunction aus;
        private static XLua.LuaDLL.lua_CSFunction aut;
        private static XLua.LuaDLL.lua_CSFunction auu;
        private static XLua.LuaDLL.lua_CSFunction auv;
        private static XLua.LuaDLL.lua_CSFunction auw;
        private static XLua.LuaDLL.lua_CSFunction aux;
        private static XLua.LuaDLL.lua_CSFunction auy;
        private static XLua.LuaDLL.lua_CSFunction auz;
        private static XLua.LuaDLL.lua_CSFunction ava;
        private static XLua.LuaDLL.lua_CSFunction avb;
        private static XLua.LuaDLL.lua_CSFunction avc;
        private static XLua.LuaDLL.lua_CSFunction avd;
        private static XLua.LuaDLL.lua_CSFunction ave;
        private static XLua.LuaDLL.lua_CSFunction avf;
        private static XLua.LuaDLL.lua_CSFunction avg;
        private static XLua.LuaDLL.lua_CSFunction avh;
        private static XLua.LuaDLL.lua_CSFunction avi;
        private static XLua.LuaDLL.lua_CSFunction avj;
        private static XLua.LuaDLL.lua_CSFunction avk;
        private static XLua.LuaDLL.lua_CSFunction avl;
        private static XLua.LuaDLL.lua_CSFunction avm;
        private static XLua.LuaDLL.lua_CSFunction avn;
        private static XLua.LuaDLL.lua_CSFunction avo;
        private static XLua.LuaDLL.lua_CSFunction avp;
        private static XLua.LuaDLL.lua_CSFunction avq;
        private static XLua.LuaDLL.lua_CSFunction avr;
        private static XLua.LuaDLL.lua_CSFunction avs;
        private static XLua.LuaDLL.lua_CSFunction avt;
        private static XLua.LuaDLL.lua_CSFunction avu;
        private static XLua.LuaDLL.lua_CSFunction avv;
        private static XLua.LuaDLL.lua_CSFunction avw;
        private static XLua.LuaDLL.lua_CSFunction avx;
        /// <summary>
        /// Constructor callback cache, passed to BeginClassRegister rather than RegisterFunc.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction avy;
        /// <summary>
        /// Cache for the one static getter; the class has no static setter caches, which matches
        /// the static setter count of 0 in BeginClassRegister.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction avz;

        /// <summary>
        /// Installs the binding tables for one Lua state in two phases: first the per-object tables
        /// (getters and setters reached through an instance), then the class table (constructor,
        /// UnderlyingSystemType, Instance). Each Begin call must be closed by its matching End call
        /// before the next phase starts, because the registration helpers work on whatever tables
        /// the Begin call left on the Lua stack.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // Each Lua state has its own translator, so the lookup uses L rather than a shared
            // instance; the translator is later passed to both Begin and End calls.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The four numbers after the translator are the counts of metamethods, methods,
            // getters and setters registered next: 0, 0, 34 and 34. The getter and setter counts
            // match the RegisterFunc calls below, so adding or removing a property means changing
            // them as well.
            Utils.BeginObjectRegister(typeof(DalneRio.SWSDKData), L, translator, 0, 0, 34, 34,-1);
			
			// The string is the key Lua code uses, so obj.swAppKey in a script reaches
			// _g_get_swAppKey. The ?? form builds the delegate only when the cache is still null;
			// on a second state the cached delegate is reused.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "swAppKey", ati ?? (ati = _g_get_swAppKey));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "swIOSAppId", atj ?? (atj = _g_get_swIOSAppId));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "swAndroidAppId", atk ?? (atk = _g_get_swAndroidAppId));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "urlScheme", atl ?? (atl = _g_get_urlScheme));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "debugOn", atm ?? (atm = _g_get_debugOn));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "iosAppId", atn ?? (atn = _g_get_iosAppId));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "iOSBundleVersion", ato ?? (ato = _g_get_iOSBundleVersion));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "iOSBundleShortVersionString", atp ?? (atp = _g_get_iOSBundleShortVersionString));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "androidVersionName", atq ?? (atq = _g_get_androidVersionName));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "androidVersionCode", atr ?? (atr = _g_get_androidVersionCode));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "enableExternalStorage", ats ?? (ats = _g_get_enableExternalStorage));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "enableReadPhoneState", att ?? (att = _g_get_enableReadPhoneState));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "enableHelpshift", atu ?? (atu = _g_get_enableHelpshift));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "enableAdjust", atv ?? (atv = _g_get_enableAdjust));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "adjustAppToken", atw ?? (atw = _g_get_adjustAppToken));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "adjustSandboxMode", atx ?? (atx = _g_get_adjustSandboxMode));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "enableAppsFlyer", aty ?? (aty = _g_get_enableAppsFlyer));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "appsFlyerDevKey", atz ?? (atz = _g_get_appsFlyerDevKey));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "enableFacebook", aua ?? (aua = _g_get_enableFacebook));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "enableFox", aub ?? (aub = _g_get_enableFox));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "foxIOSAppId", auc ?? (auc = _g_get_foxIOSAppId));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "foxIOSAppKey", aud ?? (aud = _g_get_foxIOSAppKey));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "foxIOSAppSalt", aue ?? (aue = _g_get_foxIOSAppSalt));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "foxAndroidAppId", auf ?? (auf = _g_get_foxAndroidAppId));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "foxAndroidAppKey", aug ?? (aug = _g_get_foxAndroidAppKey));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "foxAndroidAppSalt", auh ?? (auh = _g_get_foxAndroidAppSalt));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "enablePartyTrack", aui ?? (aui = _g_get_enablePartyTrack));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "partytrackIOSAppId", auj ?? (auj = _g_get_partytrackIOSAppId));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "partytrackIOSAppKey", auk ?? (auk = _g_get_partytrackIOSAppKey));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "partytrackAndroidAppId", aul ?? (aul = _g_get_partytrackAndroidAppId));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "partytrackAndroidAppKey", aum ?? (aum = _g_get_partytrackAndroidAppKey));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "enableManifestMod", aun ?? (aun = _g_get_enableManifestMod));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "enableGCMMod", auo ?? (auo = _g_get_enableGCMMod));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "enableDelegateSwizzling", aup ?? (aup = _g_get_enableDelegateSwizzling));
            
			// Setter table entries use the same key strings as the getters, so a script writing
			// obj.swAppKey reaches _s_set_swAppKey. A key registered only in the getter table
			// would be readable but not writable from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "swAppKey", auq ?? (auq = _s_set_swAppKey));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "swIOSAppId", aur ?? (aur = _s_set_swIOSAppId));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "swAndroidAppId", aus ?? (aus = _s_set_swAndroidAppId));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "urlScheme", aut ?? (aut = _s_set_urlScheme));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "debugOn", auu ?? (auu = _s_set_debugOn));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "iosAppId", auv ?? (auv = _s_set_iosAppId));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "iOSBundleVersion", auw ?? (auw = _s_set_iOSBundleVersion));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "iOSBundleShortVersionString", aux ?? (aux = _s_set_iOSBundleShortVersionString));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "androidVersionName", auy ?? (auy = _s_set_androidVersionName));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "androidVersionCode", auz ?? (auz = _s_set_androidVersionCode));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "enableExternalStorage", ava ?? (ava = _s_set_enableExternalStorage));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "enableReadPhoneState", avb ?? (avb = _s_set_enableReadPhoneState));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "enableHelpshift", avc ?? (avc = _s_set_enableHelpshift));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "enableAdjust", avd ?? (avd = _s_set_enableAdjust));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "adjustAppToken", ave ?? (ave = _s_set_adjustAppToken));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "adjustSandboxMode", avf ?? (avf = _s_set_adjustSandboxMode));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "enableAppsFlyer", avg ?? (avg = _s_set_enableAppsFlyer));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "appsFlyerDevKey", avh ?? (avh = _s_set_appsFlyerDevKey));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "enableFacebook", avi ?? (avi = _s_set_enableFacebook));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "enableFox", avj ?? (avj = _s_set_enableFox));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "foxIOSAppId", avk ?? (avk = _s_set_foxIOSAppId));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "foxIOSAppKey", avl ?? (avl = _s_set_foxIOSAppKey));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "foxIOSAppSalt", avm ?? (avm = _s_set_foxIOSAppSalt));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "foxAndroidAppId", avn ?? (avn = _s_set_foxAndroidAppId));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "foxAndroidAppKey", avo ?? (avo = _s_set_foxAndroidAppKey));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "foxAndroidAppSalt", avp ?? (avp = _s_set_foxAndroidAppSalt));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "enablePartyTrack", avq ?? (avq = _s_set_enablePartyTrack));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "partytrackIOSAppId", avr ?? (avr = _s_set_partytrackIOSAppId));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "partytrackIOSAppKey", avs ?? (avs = _s_set_partytrackIOSAppKey));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "partytrackAndroidAppId", avt ?? (avt = _s_set_partytrackAndroidAppId));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "partytrackAndroidAppKey", avu ?? (avu = _s_set_partytrackAndroidAppKey));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "enableManifestMod", avv ?? (avv = _s_set_enableManifestMod));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "enableGCMMod", avw ?? (avw = _s_set_enableGCMMod));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "enableDelegateSwizzling", avx ?? (avx = _s_set_enableDelegateSwizzling));
            
			// Closes the object phase. The five nulls supply no custom index, newindex, base-type
			// or array hooks, so field access from Lua resolves only through the getter and setter
			// tables filled above.
			Utils.EndObjectRegister(typeof(DalneRio.SWSDKData), L, translator, null, null,
			    null, null, null);

            // Opens the class phase with the constructor callback and counts of 1 class field, 1
            // static getter and 0 static setters, matching the single RegisterObject and single
            // CLS_GETTER_IDX registration that follow.
            Utils.BeginClassRegister(typeof(DalneRio.SWSDKData), L, avy ?? (avy = __CreateInstance), 1, 1, 0);
			// Publishes the Type object itself under UnderlyingSystemType, so Lua code can obtain
			// the C# Type from the class table without creating an instance.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DalneRio.SWSDKData));
			
            
            // Instance is registered as a static getter only; with the static setter count at 0 no
            // callback is installed for assigning it from Lua.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", avz ?? (avz = _g_get_Instance));
			
            
			// Closes the class phase; the constructor, the class field and the static getter take
			// effect together here.
			Utils.EndClassRegister(typeof(DalneRio.SWSDKData), L, translator);
        }
        
        /// <summary>
        /// Backs calling the class from Lua as a constructor. The called class table occupies slot
        /// 1, so a stack height of exactly 1 means the script passed no arguments. That is the only
        /// accepted form: it builds a new object, pushes it through the translator and returns 1
        /// for the single result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Example: the script calls the class with no arguments, lua_gettop returns 1 and
                // construction proceeds. With one argument the height is 2, the block is skipped
                // and control falls to the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    DalneRio.SWSDKData gen_ret = new DalneRio.SWSDKData();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e)
            {
                // A managed exception thrown while building or pushing the object is returned as a
                // Lua error. Concatenating the exception calls its ToString, so the message
                // carries the type, text and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for any stack height other than 1; no overload takes arguments, so any
            // argument count is rejected here.
            return LuaAPI.luaL_error(L, "invalid arguments to DalneRio.SWSDKData constructor!");
        }
        
        /// <summary>
        /// Static getter for Instance: reads the static member of the wrapped type at call time and
        /// pushes it. No receiver is read from the stack because the value does not depend on an
        /// object; the result is 1 for the pushed value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Instance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                    // translator.Push wraps the C# object for Lua, so the script gets a value
                    // whose fields go through the instance getters and setters of this class.
                    translator.Push(L, DalneRio.SWSDKData.Instance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returned only after the push succeeds; on an exception the luaL_error path returns
            // instead.
            return 1;
        }
        
        
        /// <summary>
        /// Handles Lua reads of swAppKey: slot 1 holds the receiver, FastGetCSObj returns it as
        /// object and the cast recovers the wrapped type. The string field is pushed, and the
        /// return value 1 tells Lua one result is on the stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_swAppKey(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.swAppKey);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads swIOSAppId in the same way. If slot 1 holds a C# object of some other type, the
        /// cast throws InvalidCastException, which the catch turns into a Lua error beginning with
        /// c# exception:.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_swIOSAppId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.swIOSAppId);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads swAndroidAppId. If FastGetCSObj yields null for slot 1, the field access throws
        /// NullReferenceException and the script receives a Lua error instead of a value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_swAndroidAppId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.swAndroidAppId);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes urlScheme as a Lua string. The name a script uses comes from the key string given
        /// in __Register, not from this method's name, so the two must be kept in step.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_urlScheme(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.urlScheme);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean fields go out through lua_pushboolean, so Lua sees a true or false value rather
        /// than a number and debugOn can be tested directly in a script condition.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_debugOn(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.debugOn);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads iosAppId. The translator lookup runs on every call, so the receiver is resolved
        /// through the translator of the state that made the call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_iosAppId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.iosAppId);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns iOSBundleVersion as a string. The field is read at call time, so a change made
        /// on the C# side shows up on the next Lua read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_iOSBundleVersion(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.iOSBundleVersion);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads iOSBundleShortVersionString; nothing is cached between calls, and each read goes
        /// to the field of whichever object sits at slot 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_iOSBundleShortVersionString(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.iOSBundleShortVersionString);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes androidVersionName as a string, while the androidVersionCode getter below takes
        /// the integer path.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_androidVersionName(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.androidVersionName);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer field: xlua_pushinteger hands the C# int to Lua as an integer, so a stored 42
        /// reads back in a script as 42, not as the string "42".
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_androidVersionCode(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.androidVersionCode);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads enableExternalStorage as a Lua boolean; a script can use it directly as a
        /// condition.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_enableExternalStorage(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.enableExternalStorage);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads enableReadPhoneState. The return of 1 is reached only after the push; an exception
        /// at any earlier step takes the luaL_error return.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_enableReadPhoneState(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.enableReadPhoneState);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes a boolean flag field. The getter looks only at slot 1 and converts nothing from
        /// the rest of the stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_enableHelpshift(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.enableHelpshift);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean flag read. Its setter stores through lua_toboolean, so a value written from Lua
        /// and read back is always true or false, never the original Lua value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_enableAdjust(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.enableAdjust);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// String field read through lua_pushstring; it pairs with a setter that stores whatever
        /// lua_tostring produces for slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_adjustAppToken(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.adjustAppToken);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes a boolean mode flag. It is read without checking the related enable flag, so
        /// scripts can read and set each field independently.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_adjustSandboxMode(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.adjustSandboxMode);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean enable flag; reading it leaves the object and all other fields unchanged.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_enableAppsFlyer(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.enableAppsFlyer);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes a string field exactly as stored on the object; no trimming or validation happens
        /// on the way to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_appsFlyerDevKey(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.appsFlyerDevKey);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean enable flag; the return of 1 matches the single lua_pushboolean call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_enableFacebook(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.enableFacebook);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean enable flag. The six string fields after it each have their own getter and
        /// setter, and nothing in these callbacks links their values to this flag.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_enableFox(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.enableFox);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// First of six string fields, three for iOS and then three for Android; each is pushed as
        /// stored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_foxIOSAppId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.foxIOSAppId);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// String field read. If FastGetCSObj itself throws for a bad stack slot, that call is also
        /// inside the try and the failure still reaches the script as a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_foxIOSAppKey(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.foxIOSAppKey);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// String field read. A failure message includes the whole exception text, so a script that
        /// catches the error with pcall can inspect what went wrong on the C# side.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_foxIOSAppSalt(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.foxIOSAppSalt);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Android counterpart of the first iOS field above. The two are separate fields, and
        /// reading one never falls back to the other.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_foxAndroidAppId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.foxAndroidAppId);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// String field read. Lua strings are immutable values, so string operations in a script
        /// produce new strings and leave the C# field unchanged; only the matching setter changes
        /// it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_foxAndroidAppKey(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.foxAndroidAppKey);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Last of the six per-platform string fields; this callback only pushes, and writes go
        /// through the separate setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_foxAndroidAppSalt(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.foxAndroidAppSalt);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean enable flag; the four string fields after it, two per platform, have independent
        /// accessors.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_enablePartyTrack(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.enablePartyTrack);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// iOS-side string field read for the group above; pushed without conversion beyond
        /// lua_pushstring.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_partytrackIOSAppId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.partytrackIOSAppId);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Second iOS-side string field of the group; same receiver and error handling as the
        /// others.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_partytrackIOSAppKey(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.partytrackIOSAppKey);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Android-side string field read; independent of its iOS counterpart above.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_partytrackAndroidAppId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.partytrackAndroidAppId);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Last string field of the group; returns 1 after pushing the stored value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_partytrackAndroidAppKey(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.partytrackAndroidAppKey);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean flag read as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_enableManifestMod(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.enableManifestMod);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean flag read; like every instance getter here, it needs the receiver at slot 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_enableGCMMod(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.enableGCMMod);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Last of the 34 getters registered in __Register. A new field needs a new getter, a new
        /// delegate cache field, a RegisterFunc line and a higher getter count in
        /// BeginObjectRegister.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_enableDelegateSwizzling(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.enableDelegateSwizzling);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        /// <summary>
        /// Handles Lua writes to swAppKey: slot 1 is the receiver and slot 2 the new value, which
        /// is read with lua_tostring and stored directly. Returning 0 tells Lua the setter yields
        /// no results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_swAppKey(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.swAppKey = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores slot 2 as swIOSAppId. The field is simply replaced; the old value is not compared
        /// and no change is signalled.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_swIOSAppId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.swIOSAppId = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores swAndroidAppId from slot 2. If slot 1 is not the wrapped type, the cast fails
        /// before any field is touched, so the object keeps its previous value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_swAndroidAppId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.swAndroidAppId = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores urlScheme. lua_tostring does the conversion, so the stored text is whatever that
        /// call yields for the Lua value at slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_urlScheme(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.urlScheme = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores debugOn using Lua truthiness: only nil and false become false. A script writing
        /// obj.debugOn = 0 or an empty string therefore sets the flag to true.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_debugOn(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.debugOn = LuaAPI.lua_toboolean(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores iosAppId from slot 2; the write goes straight to the field of the object at slot
        /// 1, and other references to that object see the new value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_iosAppId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.iosAppId = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores iOSBundleVersion as a string; no format check is made on the text.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_iOSBundleVersion(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.iOSBundleVersion = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores iOSBundleShortVersionString; like the other string setters it returns 0 and
        /// pushes nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_iOSBundleShortVersionString(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.iOSBundleShortVersionString = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores androidVersionName from slot 2 as a string, independently of androidVersionCode.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_androidVersionName(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.androidVersionName = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores androidVersionCode through xlua_tointeger, the integer counterpart of the
        /// getter's xlua_pushinteger; writing 42 from a script stores 42.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_androidVersionCode(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.androidVersionCode = LuaAPI.xlua_tointeger(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores enableExternalStorage from slot 2 with lua_toboolean, so any value other than nil
        /// or false sets it to true.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_enableExternalStorage(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.enableExternalStorage = LuaAPI.lua_toboolean(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores enableReadPhoneState. An absent slot 2 reads as false under lua_toboolean, so a
        /// write that supplies no value clears the flag.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_enableReadPhoneState(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.enableReadPhoneState = LuaAPI.lua_toboolean(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean flag write; for example, writing the string "false" from a script sets the flag
        /// to true, because only nil and false are falsy.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_enableHelpshift(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.enableHelpshift = LuaAPI.lua_toboolean(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean enable flag write; its paired string field is set by a separate setter, and this
        /// one does not touch it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_enableAdjust(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.enableAdjust = LuaAPI.lua_toboolean(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores a string field as lua_tostring returns it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_adjustAppToken(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.adjustAppToken = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean mode flag write; it does not depend on the state of the related enable flag.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_adjustSandboxMode(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.adjustSandboxMode = LuaAPI.lua_toboolean(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean enable flag write; returns 0 after the assignment.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_enableAppsFlyer(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.enableAppsFlyer = LuaAPI.lua_toboolean(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// String field write; the value is stored as given, with no trimming or validation.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_appsFlyerDevKey(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.appsFlyerDevKey = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean enable flag write through lua_toboolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_enableFacebook(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.enableFacebook = LuaAPI.lua_toboolean(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean enable flag write; the six per-platform string fields that follow must each be
        /// set on their own.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_enableFox(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.enableFox = LuaAPI.lua_toboolean(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// First of six per-platform string setters, iOS then Android; each one writes only its own
        /// field.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_foxIOSAppId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.foxIOSAppId = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// iOS-side string field write from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_foxIOSAppKey(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.foxIOSAppKey = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// iOS-side string field write. Any exception during the assignment becomes a Lua error
        /// whose message includes the exception text.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_foxIOSAppSalt(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.foxIOSAppSalt = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Android-side string field write; setting it does not change the iOS field above.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_foxAndroidAppId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.foxAndroidAppId = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Android-side string field write from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_foxAndroidAppKey(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.foxAndroidAppKey = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Last of the six per-platform string setters; returns 0 after storing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_foxAndroidAppSalt(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.foxAndroidAppSalt = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean enable flag write; the four string setters after it are independent of this
        /// flag.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_enablePartyTrack(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.enablePartyTrack = LuaAPI.lua_toboolean(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// iOS-side string field write for the group above.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_partytrackIOSAppId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.partytrackIOSAppId = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Second iOS-side string field write; stored as lua_tostring returns it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_partytrackIOSAppKey(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.partytrackIOSAppKey = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Android-side string field write from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_partytrackAndroidAppId(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.partytrackAndroidAppId = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Last string setter of the group; pushes nothing and returns 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_partytrackAndroidAppKey(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.partytrackAndroidAppKey = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean flag write using Lua truthiness, so 0 stores true.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_enableManifestMod(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.enableManifestMod = LuaAPI.lua_toboolean(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean flag write; the receiver must be at slot 1 and the value at slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_enableGCMMod(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.enableGCMMod = LuaAPI.lua_toboolean(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Last of the 34 setters registered in __Register. A new writable field needs a setter
        /// here, a delegate cache field, a SETTER_IDX registration and a higher setter count in
        /// BeginObjectRegister.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_enableDelegateSwizzling(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DalneRio.SWSDKData gen_to_be_invoked = (DalneRio.SWSDKData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.enableDelegateSwizzling = LuaAPI.lua_toboolean(L, 2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
