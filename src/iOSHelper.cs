/*
 * Gathers iOS features behind static methods. Here CanOpenURL returns 0 and the country-code and
 * package-value lookups return null, so isDebug is false and GetBundleId returns null.
 * InitRemoteNotification attaches a token listener to a notification manager singleton and then
 * asks for notifications, passing each non-empty token on to the caller.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = System.Object;

public class iOSHelper
{
    private const string urlScheme = "survivaltacticsqadebug://";

    /// <summary>
    /// Set once when the type is initialized, and false here because CanOpenURL returns 0.
    /// </summary>
    private static bool _isDebug = 0 != CanOpenURL(urlScheme);



    /// <summary>
    /// 是否为Debug模式
    /// </summary>
    /// <returns></returns>
    public static bool isDebug
    {
        get
        {
            return _isDebug;
        }
    }

    public static int CanOpenURL(string url)
    {
        return 0;
    }

    /// <summary>
    /// 加载ios本地区域代码
    /// </summary>
    /// <returns></returns>
    public static string GetCountryCode()
    {
        return null;
    }

    public static string GetPackageValue(string key)
    {
        return null;
    }

    /// <summary>
    /// 读取ios bundle id
    /// </summary>
    /// <returns></returns>
    public static string GetBundleId()
    {
        // Reads the "id" key, so it returns whatever GetPackageValue gives for it, which here is
        // null.
        return GetPackageValue("id");
    }

    public static void InitNotification()
    {
    }

    /// <summary>
    /// 发送本地推送
    /// </summary>
    /// <param name="secondsAfter">推送时间</param>
    /// <param name="title">推送标题</param>
    /// <param name="text">推送文本</param>
    /// <param name="iconBadgeNumber">推送角标数字</param>
    public static void SendLocalNotification(int secondsAfter, string title, string text, int iconBadgeNumber)
    {
    }

    /// <summary>
    /// 取消所有本地推送
    /// </summary>
    public static void CancelLocalNotification()
    {
    }

    /// <summary>
    /// 请求注册远程推送
    /// </summary>
    /// <param name="onToken">获取推送token的回调</param>
    public static void InitRemoteNotification(Action<string> onToken)
    {
        // The listener is attached before RequestNotification, so it is in place when a token
        // arrives.
        DalneRio.SWNotificationManager.Instance.onReceiveNotificationToken.AddListener(token => {
            // A null or empty token is logged and dropped, and onToken is not called.
            if (string.IsNullOrEmpty(token))
            {
                Debug.LogError("ReceiveTokenCallback = null");
                return;

            }
            Debug.LogErrorFormat("NotificationToken = {0}", token);
            // InvokeAction skips the call when onToken is null, so callers may pass null.
            Util.Helper.InvokeAction(onToken, token);
        });
        DalneRio.SWNotificationManager.Instance.RequestNotification();
    }

    /// <summary>
    /// 弹出ios风格消息框
    /// </summary>
    /// <param name="title">标题</param>
    /// <param name="content">内容</param>
    /// <param name="buttonOK">确定按钮文字</param>
    /// <param name="action">消息框关闭后响应</param>
    public static void ShowAlert(string title, string content, string buttonOK,Action action)
    {
        
    }

    public static void ShowAlert(string title, string content, string buttonOK, Action actionOK, string buttonCancel, Action actionCancel)
    {
        
    }

    public static void OpenAppStore()
    {
        
    }

    public static void InitHelpShift(string apiKey, string domain, string appId)
    {

    }

    public static void ShowHelpShiftFAQ(Dictionary<string, string> customMetadata)
    {
        JSONObject node = JSONObject.Create(customMetadata);
        string value = node.ToString();
    }

    public static void ShowHelpShiftConversation(Dictionary<string, string> customMetadata)
    {
        JSONObject node = JSONObject.Create(customMetadata);
        string value = node.ToString();
    }

    public static void SetHelpShiftLanguage(string language)
    {
    }

    public static void CopyTextToClipboard(string text)
    {
       
    }
}
