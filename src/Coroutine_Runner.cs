/*
 * Lets Lua code wait on a yield instruction or an enumerator and then run a callback, while
 * CoroutineConfig lists WaitForSeconds and WWW for XLua's LuaCallCSharp generation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class Coroutine_Runner : MonoBehaviour
{
    public void YieldAndCallback(object to_yield, Action callback)
    {
        StartCoroutine(CoBody(to_yield, callback));
    }
    private IEnumerator CoBody(object to_yield, Action callback)
    {
        // An IEnumerator runs as a nested coroutine on this runner, so the callback waits until it
        // completes.
        if (to_yield is IEnumerator)
        {
            yield return StartCoroutine((IEnumerator)to_yield);
        }
        else
        {
            yield return to_yield;
        }
        callback();
    }
}

public static class CoroutineConfig
{
    [XLua.LuaCallCSharp(XLua.GenFlag.No)]
    public static List<Type> LuaCallCSharp
    {
        get
        {
            List<Type> res = new List<Type>();
            res.Add(typeof(WaitForSeconds));
            res.Add(typeof(WWW));
            return res;
        }
    }
}
