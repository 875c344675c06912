/*
 * Lists the calls the game makes into its main Lua table, from lifecycle and per-frame hooks to
 * network, scene-load, key and touch events; MainValue.mxLuaMain holds the instance.
 */
using UnityEngine;

/// <summary>The main Lua's table as the game calls it, through LuaMainValueBridge.</summary>
public interface LuaMainValue
{
    ILuaUiManager GetUIManager();
    void UpdatePreSecond();
    void Reset();
    void OnNetDisonnected(bool canReConnect);
    void Update(float deltaTime);
    void LateUpdate();
    void OnDisable();
    bool GetFtueState();
    /// <summary>
    /// MobileTouchCamera asks this on each finger and drag event, though not on pinch events, and
    /// skips its handler while it answers true.
    /// </summary>
    bool IsTouchGUI();
    void OnKeyBack();
    void OnApplicationPause(bool hasFocus);
    void OnApplicationQuit();
    void UnInit();
    void OnReceivedMessage(byte[] buff, long threadSwitchTime);
    bool OnLoadSceneProgress(string sceneName, float progress);
    void OnCameraPosition(Transform camera);
    void OnFingerDown(Vector3 fingerPos);
    void OnFingerUp();
    void OnDragStart(Vector3 fingerPos);
    void OnDragUpdate(Vector3 dragPosStart, Vector3 dragPosCurrent, Vector3 correctionOffset);
    void OnDragStop(Vector3 dragStopPos, Vector3 dragFinalMomentum);
    void OnCameraVelocity(Vector3 velocity);
    void KeyDown(string v);
}
