/*
 * Schedules callbacks to run after a delay measured in the time passed to Update. Add stores each
 * callback with a new id, its remaining time and the frame it was added in, and returns the id.
 * Update must be called once per frame with the elapsed time: it lowers the remaining time of
 * every item not added this frame, then removes and invokes each item at or below zero. Cancel
 * drops a pending item by id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
///延迟调用
/// </summary>
public class DelayCallAction
{
    //延迟调用的信息
    private class DelayCallItem
    {
        public int id;
        /// <summary>
        /// Frame number taken from Time.frameCount at Add, so the item is neither counted down nor
        /// fired in the frame it was added.
        /// </summary>
        public int frame;
        public float leftTime;
        public System.Action<int> act;
    }

    //延迟调用的列表
    List<DelayCallItem> delayCall;
    //添加回调时候的ID自增
    int callId = 0;

    /// <summary>
    /// 清空功能
    /// </summary>
    public void Reset()
    {
        delayCall = new List<DelayCallItem>();
        callId = 0;
    }

    public DelayCallAction()
    {
        Reset();
    }

    /// <summary>
    /// 添加一个延迟调用的功能
    /// </summary>
    /// <param name="delay">延迟多久</param>
    /// <param name="act">延迟的时候需要执行的功能</param>
    /// <returns>返回功能的ID</returns>
    public int Add(float delay, System.Action<int> act)
    {
        // Ids start at 1 after construction or Reset, so 0 is never returned, but ids repeat after
        // a Reset.
        callId = callId + 1;
        delayCall.Add(new DelayCallItem { id = callId, leftTime = delay, act = act, frame = Time.frameCount });
        return callId;
    }

    /// <summary>
    /// 取消延迟执行
    /// </summary>
    /// <param name="id">需要取消的回调ID</param>
    /// <returns></returns>
    public bool Cancel(int id)
    {
        // Returns false for an unknown id, including one whose callback has already fired and been
        // removed.
        int result = delayCall.FindIndex(e => e.id == id);
        if (0 > result)
        {
            return false;
        }
        else
        {
            delayCall.RemoveAt(result);
        }

        return true;
    }

    /// <summary>
    /// Update中需要调用的方法
    /// </summary>
    /// <param name="duration">Time.deltaTime </param>
    public void Update(float duration)
    {
        // No all action
        if (delayCall.Count <= 0)
            return;

        for (int i = 0; i < delayCall.Count; i++)
        {
            // Check frame
            DelayCallItem call = delayCall[i];
            if (call.frame == Time.frameCount)
                continue;

            call.leftTime -= duration;
        }

        // Example: Add(0.5) in frame 10 with 0.2 per Update leaves 0.3 in frame 11 and 0.1 in
        // frame 12, and fires at -0.1 in frame 13; Add(0) fires in the next frame.
        delayCall.RemoveAll(RemoveAllOp);
    }

    private static bool RemoveAllOp(DelayCallItem call)
    {
        //跳过第一帧
        if (call.frame == Time.frameCount)
        {
            return false;
        }

        if (0 >= call.leftTime)
        {
            // The callback receives its own id.
            call.act.Invoke(call.id);
            return true;
        }
        else
        {
            return false;
        }
    }
}
