/*
 * Calls delegates only when they are not null, so callers can pass optional callbacks without
 * checking them first. The InvokeAction overloads take up to four arguments and do nothing for a
 * null delegate. The InvokeFunc overloads return the delegate's result, or default(Result) when
 * the delegate is null, so a missing function gives null for reference types and zero for numeric
 * types.
 */
using System;

namespace Util
{
    internal static class Helper
    {
        public static void InvokeAction(Action act)
        {
            if (null != act)
            {
                act();
            }
        }

        public static void InvokeAction<T>(Action<T> act, T param)
        {
            if (null != act)
            {
                act(param);
            }
        }

        public static void InvokeAction<T1, T2>(Action<T1, T2> act, T1 param1, T2 param2)
        {
            if (null != act)
            {
                act(param1, param2);
            }
        }

        public static void InvokeAction<T1, T2, T3>(Action<T1, T2, T3> act, T1 param1, T2 param2, T3 param3)
        {
            if (null != act)
            {
                act(param1, param2, param3);
            }
        }

        public static void InvokeAction<T1, T2, T3, T4>(Action<T1, T2, T3, T4> act, T1 param1, T2 param2, T3 param3, T4 param4)
        {
            if (null != act)
            {
                act(param1, param2, param3, param4);
            }
        }

        /// <summary>
        /// The result type comes first in the type parameters here, before the argument types, in
        /// the reverse of Func's order, so explicit type arguments must follow this order.
        /// </summary>
        public static Result InvokeFunc<Result>(Func<Result> act)
        {
            if (null != act)
            {
                return act();
            }
            else
            {
                // For example, InvokeFunc<int>(null) returns 0 and InvokeFunc<string>(null)
                // returns null.
                return default(Result);
            }
        }


        public static Result InvokeFunc<Result, T>(Func<T, Result> act, T param)
        {
            if (null != act)
            {
                return act(param);
            }
            else
            {
                return default(Result);
            }
        }

        public static Result InvokeFunc<Result, T1, T2>(Func<T1, T2, Result> act, T1 param1, T2 param2)
        {
            if (null != act)
            {
                return act(param1, param2);
            }
            else
            {
                return default(Result);
            }
        }

        public static Result InvokeFunc<Result, T1, T2, T3>(Func<T1, T2, T3, Result> act, T1 param1, T2 param2, T3 param3)
        {
            if (null != act)
            {
                return act(param1, param2, param3);
            }
            else
            {
                return default(Result);
            }
        }

        public static Result InvokeFunc<Result, T1, T2, T3, T4>(Func<T1, T2, T3, T4, Result> act, T1 param1, T2 param2, T3 param3, T4 param4)
        {
            if (null != act)
            {
                return act(param1, param2, param3, param4);
            }
            else
            {
                return default(Result);
            }
        }
    }
}
