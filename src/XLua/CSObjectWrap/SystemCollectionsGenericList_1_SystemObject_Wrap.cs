/*
 * Exposes System.Collections.Generic.List<object> to Lua through xLua. __Register installs one
 * static callback for each List method, property accessor, indexer direction and the constructor
 * into a Lua state, and each callback runs when Lua uses that member. Instance callbacks share one
 * pattern: they find the ObjectTranslator for the state, read the list from stack slot 1 and the
 * arguments from later slots, call the matching List<object> member, push any result, and return
 * how many values they pushed. Members with several .NET overloads choose one by stack size and by
 * the Lua types of the arguments, and raise a Lua error when no shape fits. The static delegate
 * fields are filled on the first registration and reused by every later one.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using System.Collections.Generic;
    using LuaAPI = XLua.LuaDLL.Lua;

    /// <summary>
    /// Holds only static state. The instance constructor is empty, and all work is done by the
    /// static __Register and the callbacks it installs.
    /// </summary>
    public class SystemCollectionsGenericList_1_SystemObject_Wrap
    {
        /// <summary>
        /// Cached callback delegates, one per registered member. Each is created the first time
        /// __Register reaches it and reused afterwards, so registering the type in further Lua
        /// states does not allocate new delegates. Because the fields are static, the delegates
        /// stay reachable while the class is loaded, which matters for methods marked as native
        /// callbacks.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction addMethod;
        private static XLua.LuaDLL.lua_CSFunction addRangeMethod;
        private static XLua.LuaDLL.lua_CSFunction asReadOnlyMethod;
        private static XLua.LuaDLL.lua_CSFunction binarySearchMethod;
        private static XLua.LuaDLL.lua_CSFunction clearMethod;
        private static XLua.LuaDLL.lua_CSFunction containsMethod;
        private static XLua.LuaDLL.lua_CSFunction copyToMethod;
        private static XLua.LuaDLL.lua_CSFunction existsMethod;
        private static XLua.LuaDLL.lua_CSFunction findMethod;
        private static XLua.LuaDLL.lua_CSFunction findAllMethod;
        private static XLua.LuaDLL.lua_CSFunction findIndexMethod;
        private static XLua.LuaDLL.lua_CSFunction findLastMethod;
        private static XLua.LuaDLL.lua_CSFunction findLastIndexMethod;
        private static XLua.LuaDLL.lua_CSFunction forEachMethod;
        private static XLua.LuaDLL.lua_CSFunction getEnumeratorMethod;
        private static XLua.LuaDLL.lua_CSFunction getRangeMethod;
        private static XLua.LuaDLL.lua_CSFunction indexOfMethod;
        private static XLua.LuaDLL.lua_CSFunction insertMethod;
        private static XLua.LuaDLL.lua_CSFunction insertRangeMethod;
        private static XLua.LuaDLL.lua_CSFunction lastIndexOfMethod;
        private static XLua.LuaDLL.lua_CSFunction removeMethod;
        private static XLua.LuaDLL.lua_CSFunction removeAllMethod;
        private static XLua.LuaDLL.lua_CSFunction removeAtMethod;
        private static XLua.LuaDLL.lua_CSFunction removeRangeMethod;
        private static XLua.LuaDLL.lua_CSFunction reverseMethod;
        private static XLua.LuaDLL.lua_CSFunction sortMethod;
        private static XLua.LuaDLL.lua_CSFunction toArrayMethod;
        private static XLua.LuaDLL.lua_CSFunction trimExcessMethod;
        private static XLua.LuaDLL.lua_CSFunction trueForAllMethod;
        /// <summary>
        /// Capacity has both a getter and a setter delegate, but Count has only a getter, which
        /// matches List&lt;object&gt;, where Count is read-only.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction capacityGetter;
        private static XLua.LuaDLL.lua_CSFunction countGetter;
        private static XLua.LuaDLL.lua_CSFunction capacitySetter;
        /// <summary>
        /// This pair handles numeric-key reads and writes, such as list[0] and list[0] = v. The two
        /// delegates are handed directly to EndObjectRegister and are not registered by name.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction indexerFunction;
        private static XLua.LuaDLL.lua_CSFunction newIndexerFunction;
        /// <summary>
        /// Creation callback handed to BeginClassRegister, where it builds new List&lt;object&gt;
        /// instances from Lua arguments.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction createInstanceFunction;

        /// <summary>
        /// Nothing in the registration code creates an instance of this class. Every member Lua
        /// reaches is static.
        /// </summary>
        public SystemCollectionsGenericList_1_SystemObject_Wrap()
        {
        }

        /// <summary>
        /// Runs once for each Lua state that needs this type. The order is fixed: instance members
        /// are registered between BeginObjectRegister and EndObjectRegister, and class-level
        /// entries between BeginClassRegister and EndClassRegister. Adding a member means adding a
        /// field, a lazy-creation block and a callback, and keeping the counts passed to the Begin
        /// calls in step.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The same translator instance is passed to both the object-level and class-level
            // registration steps below.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 29, 2 and 1 equal the number of METHOD_IDX, GETTER_IDX and SETTER_IDX
            // registrations that follow. Adding or removing a registration should keep these
            // figures consistent.
            Utils.BeginObjectRegister(typeof(System.Collections.Generic.List<object>), L, translator, 0, 29, 2, 1, -1);
            // Every block below follows the same pattern: create the delegate only if the cached
            // field is still null, then register it under a Lua-visible name. That string is what
            // Lua code calls, for example list:Add(x), so renaming it changes the Lua API without
            // touching the .NET method.
            if (addMethod == null)
            {
                addMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_Add);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Add", addMethod);
            if (addRangeMethod == null)
            {
                addRangeMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_AddRange);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddRange", addRangeMethod);
            if (asReadOnlyMethod == null)
            {
                asReadOnlyMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_AsReadOnly);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AsReadOnly", asReadOnlyMethod);
            if (binarySearchMethod == null)
            {
                binarySearchMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_BinarySearch);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "BinarySearch", binarySearchMethod);
            if (clearMethod == null)
            {
                clearMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_Clear);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clear", clearMethod);
            if (containsMethod == null)
            {
                containsMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_Contains);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Contains", containsMethod);
            if (copyToMethod == null)
            {
                copyToMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_CopyTo);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CopyTo", copyToMethod);
            if (existsMethod == null)
            {
                existsMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_Exists);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Exists", existsMethod);
            if (findMethod == null)
            {
                findMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_Find);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Find", findMethod);
            if (findAllMethod == null)
            {
                findAllMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_FindAll);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FindAll", findAllMethod);
            if (findIndexMethod == null)
            {
                findIndexMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_FindIndex);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FindIndex", findIndexMethod);
            if (findLastMethod == null)
            {
                findLastMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_FindLast);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FindLast", findLastMethod);
            if (findLastIndexMethod == null)
            {
                findLastIndexMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_FindLastIndex);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FindLastIndex", findLastIndexMethod);
            if (forEachMethod == null)
            {
                forEachMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_ForEach);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ForEach", forEachMethod);
            if (getEnumeratorMethod == null)
            {
                getEnumeratorMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_GetEnumerator);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetEnumerator", getEnumeratorMethod);
            if (getRangeMethod == null)
            {
                getRangeMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_GetRange);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRange", getRangeMethod);
            if (indexOfMethod == null)
            {
                indexOfMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_IndexOf);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IndexOf", indexOfMethod);
            if (insertMethod == null)
            {
                insertMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_Insert);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Insert", insertMethod);
            if (insertRangeMethod == null)
            {
                insertRangeMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_InsertRange);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InsertRange", insertRangeMethod);
            if (lastIndexOfMethod == null)
            {
                lastIndexOfMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_LastIndexOf);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LastIndexOf", lastIndexOfMethod);
            if (removeMethod == null)
            {
                removeMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_Remove);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Remove", removeMethod);
            if (removeAllMethod == null)
            {
                removeAllMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_RemoveAll);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RemoveAll", removeAllMethod);
            if (removeAtMethod == null)
            {
                removeAtMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_RemoveAt);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RemoveAt", removeAtMethod);
            if (removeRangeMethod == null)
            {
                removeRangeMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_RemoveRange);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RemoveRange", removeRangeMethod);
            if (reverseMethod == null)
            {
                reverseMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_Reverse);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Reverse", reverseMethod);
            if (sortMethod == null)
            {
                sortMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_Sort);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Sort", sortMethod);
            if (toArrayMethod == null)
            {
                toArrayMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_ToArray);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToArray", toArrayMethod);
            if (trimExcessMethod == null)
            {
                trimExcessMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_TrimExcess);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "TrimExcess", trimExcessMethod);
            if (trueForAllMethod == null)
            {
                trueForAllMethod = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._m_TrueForAll);
            }
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "TrueForAll", trueForAllMethod);
            // Properties use separate tables. Capacity is registered once under GETTER_IDX and
            // again under SETTER_IDX, so a read and a write of the same name reach different
            // callbacks.
            if (capacityGetter == null)
            {
                capacityGetter = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._g_get_Capacity);
            }
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Capacity", capacityGetter);
            if (countGetter == null)
            {
                countGetter = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._g_get_Count);
            }
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Count", countGetter);
            if (capacitySetter == null)
            {
                capacitySetter = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap._s_set_Capacity);
            }
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Capacity", capacitySetter);
            // The indexer delegates are not passed to RegisterFunc. They go straight into
            // EndObjectRegister, so both must exist before that call.
            if (indexerFunction == null)
            {
                indexerFunction = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap.__CSIndexer);
            }
            if (newIndexerFunction == null)
            {
                newIndexerFunction = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap.__NewIndexer);
            }
            // This closes the instance-member group and must come after every RegisterFunc call
            // for methods, getters and setters above.
            Utils.EndObjectRegister(typeof(System.Collections.Generic.List<object>), L, translator, indexerFunction, newIndexerFunction, null, null, null);
            if (createInstanceFunction == null)
            {
                createInstanceFunction = new XLua.LuaDLL.lua_CSFunction(SystemCollectionsGenericList_1_SystemObject_Wrap.__CreateInstance);
            }
            // Class-level registration begins here. The single RegisterObject call that follows is
            // the only class-level entry this wrapper adds.
            Utils.BeginClassRegister(typeof(System.Collections.Generic.List<object>), L, createInstanceFunction, 1, 0, 0);
            // Exposes the System.Type of List<object> under the name UnderlyingSystemType in the
            // class-level table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(System.Collections.Generic.List<object>));
            Utils.EndClassRegister(typeof(System.Collections.Generic.List<object>), L, translator);
        }

        /// <summary>
        /// Builds a new List&lt;object&gt; from the Lua arguments and pushes it. Slot 1 holds the
        /// value the constructor was called on, so a call with no arguments has a stack of size 1
        /// and real arguments start at slot 2.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                // With no arguments, the result is an empty list with the default capacity and
                // Count 0.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    System.Collections.Generic.List<object> gen_ret = new System.Collections.Generic.List<object>();
                    // Push hands the new list to Lua, and returning 1 tells Lua that one value was
                    // produced.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // With one argument the translator accepts as IEnumerable<object>, the new list
                // copies every element in enumeration order and keeps no link to the source. This
                // test runs before the numeric one, so a value that passes both is treated as a
                // collection.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<System.Collections.Generic.IEnumerable<object>>(L, 2))
                {
                    System.Collections.Generic.IEnumerable<object> _collection;
                    _collection = (System.Collections.Generic.IEnumerable<object>)translator.GetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<object>));

                    System.Collections.Generic.List<object> gen_ret = new System.Collections.Generic.List<object>(_collection);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 2 && XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    // A single number is an initial capacity, not a length. Passing 8 gives Count
                    // 0 and Capacity 8. A negative number makes the List constructor throw, and
                    // the catch below turns that into a Lua error.
                    int _capacity = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);

                    System.Collections.Generic.List<object> gen_ret = new System.Collections.Generic.List<object>(_capacity);
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // Any exception from argument conversion or construction becomes a Lua error. The
                // message is the exception's ToString text, which includes its type, message and
                // stack trace.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no shape matched, for example two arguments, or one argument that is
            // neither an acceptable collection nor a number.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to System.Collections.Generic.List<object> constructor!");
        }

        /// <summary>
        /// Handles numeric reads such as list[i]. On success it pushes true and then the element,
        /// returning 2. Otherwise it pushes a single false to report that the key was not handled
        /// here, without raising an error.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        public static int __CSIndexer(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                // Both tests must hold: slot 1 must be a List<object> and slot 2 a Lua number.
                // String keys fail the second test and fall through to the false result.
                if (translator.Assignable<System.Collections.Generic.List<object>>(L, 1) && XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
                    // The index uses zero-based .NET indexing, not Lua's one-based convention. For
                    // a list holding a, b and c, list[0] is a, and list[3] throws
                    // ArgumentOutOfRangeException, which the catch reports as a Lua error.
                    int index = (int)XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    {
                        // The flag is pushed before the element, so it sits below the element on
                        // the stack, and the returned 2 covers both values.
                        XLua.LuaDLL.Lua.lua_pushboolean(L, true);
                        // PushAny is used because the element's static type is object, so how the
                        // value is pushed depends on its runtime type.
                        translator.PushAny(L, gen_to_be_invoked[index]);
                        return 2;
                    }
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }

            // Both tests failed, so nothing was read from the list.
            XLua.LuaDLL.Lua.lua_pushboolean(L, false);
            return 1;
        }

        /// <summary>
        /// Handles numeric writes such as list[i] = v. It only replaces existing elements. Writing
        /// at index Count does not append but throws, so on a three-element list, list[3] = v
        /// raises a Lua error and Add must be used instead.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        public static int __NewIndexer(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                // All three checks must pass: a list in slot 1, a number in slot 2 and a value
                // convertible to object in slot 3. If any check fails, nothing is written and
                // false is returned.
                if (translator.Assignable<System.Collections.Generic.List<object>>(L, 1) && XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && translator.Assignable<object>(L, 3))
                {
                    System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
                    int index = (int)XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    // The value is converted with object as the target type, so whatever the
                    // translator produces for the Lua value is stored as it is.
                    object val = (object)translator.GetObject(L, 3, typeof(object));
                    gen_to_be_invoked[index] = val;

                    // true reports that the assignment was handled. The callback returns no other
                    // value.
                    XLua.LuaDLL.Lua.lua_pushboolean(L, true);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }

            XLua.LuaDLL.Lua.lua_pushboolean(L, false);
            return 1;
        }

        /// <summary>
        /// Appends the slot 2 value at the end and grows capacity when needed. List&lt;object&gt;
        /// accepts duplicates and null elements.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Add(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The list is fetched before the try block, so the catch covers only the argument
            // conversion and the List call. Most instance callbacks below use the same layout; the
            // property accessors at the end fetch the list inside the try.
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {
                object _item = (object)translator.GetObject(L, 2, typeof(object));

                gen_to_be_invoked.Add(_item);

                // Returning 0 tells Lua the call produced no results.
                return 0;
            }
            catch (System.Exception gen_e)
            {
                // luaL_error raises a Lua error carrying the exception text. Its value is returned
                // to fit the lua_CSFunction signature.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// Appends every element of the slot 2 collection, keeping their order. Exceptions from
        /// AddRange, such as for a null collection, become Lua errors.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_AddRange(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {
                System.Collections.Generic.IEnumerable<object> _collection = (System.Collections.Generic.IEnumerable<object>)translator.GetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<object>));

                gen_to_be_invoked.AddRange(_collection);

                return 0;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// Pushes a ReadOnlyCollection&lt;object&gt; that wraps this list rather than copying it,
        /// so later Add or Remove calls on the list show through the wrapper.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_AsReadOnly(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {

                {
                    System.Collections.ObjectModel.ReadOnlyCollection<object> gen_ret = gen_to_be_invoked.AsReadOnly();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// Chooses an overload by stack size, which includes the list in slot 1.
        /// list:BinarySearch(x) gives 2, (x, comparer) gives 3 and (index, count, x, comparer)
        /// gives 5. A stack of 4 matches no branch and ends in the invalid-arguments error.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_BinarySearch(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            // This count covers every stack slot, including the list itself, so each branch below
            // compares against the number of Lua arguments plus one.
            int gen_param_count = LuaAPI.lua_gettop(L);

            try
            {
                if (gen_param_count == 2 && translator.Assignable<object>(L, 2))
                {
                    object _item = (object)translator.GetObject(L, 2, typeof(object));

                    // The list must already be sorted in the same ordering. The result is the
                    // zero-based index when the item is found, or the bitwise complement of the
                    // insertion point when it is not. Searching 4 in [1, 3, 5] returns ~2, which
                    // is -3. The default comparer needs elements that implement IComparable and
                    // throws otherwise.
                    int gen_ret = gen_to_be_invoked.BinarySearch(_item);
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
                // A null comparer from slot 3 makes BinarySearch fall back to the default
                // comparer.
                if (gen_param_count == 3 && translator.Assignable<object>(L, 2) && translator.Assignable<System.Collections.Generic.IComparer<object>>(L, 3))
                {
                    object _item = (object)translator.GetObject(L, 2, typeof(object));
                    System.Collections.Generic.IComparer<object> _comparer = (System.Collections.Generic.IComparer<object>)translator.GetObject(L, 3, typeof(System.Collections.Generic.IComparer<object>));

                    int gen_ret = gen_to_be_invoked.BinarySearch(_item, _comparer);
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
                // index and count limit the searched range, but the returned index is still
                // relative to the whole list. With index 1 and count 2 on a five-element list,
                // only elements 1 and 2 are searched, and a hit on the second one returns 2.
                if (gen_param_count == 5 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3) && translator.Assignable<object>(L, 4) && translator.Assignable<System.Collections.Generic.IComparer<object>>(L, 5))
                {
                    int _index = LuaAPI.xlua_tointeger(L, 2);
                    int _count = LuaAPI.xlua_tointeger(L, 3);
                    object _item = (object)translator.GetObject(L, 4, typeof(object));
                    System.Collections.Generic.IComparer<object> _comparer = (System.Collections.Generic.IComparer<object>)translator.GetObject(L, 5, typeof(System.Collections.Generic.IComparer<object>));

                    int gen_ret = gen_to_be_invoked.BinarySearch(_index, _count, _item, _comparer);
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to System.Collections.Generic.List<object>.BinarySearch!");
        }

        /// <summary>
        /// Sets Count to 0 but keeps Capacity. TrimExcess or the Capacity setter releases the
        /// storage.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Clear(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {

                gen_to_be_invoked.Clear();

                return 0;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// A linear scan that pushes true when any element equals the slot 2 value under the
        /// default equality comparer. For object elements this uses Equals, which is reference
        /// equality unless the element's type overrides it.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Contains(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {
                object _item = (object)translator.GetObject(L, 2, typeof(object));

                {
                    bool gen_ret = gen_to_be_invoked.Contains(_item);
                    XLua.LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// Slot 2, or slot 3 in the five-value shape, must already be an object[]. The copy fills
        /// that array in place, and nothing is pushed back to Lua.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CopyTo(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);

            try
            {
                if (gen_param_count == 2 && translator.Assignable<object[]>(L, 2))
                {
                    object[] gen_array_2 = (object[])translator.GetObject(L, 2, typeof(object[]));

                    // Copies all elements to the start of the array. An array shorter than Count
                    // makes CopyTo throw, which becomes a Lua error.
                    gen_to_be_invoked.CopyTo(gen_array_2);
                    return 0;
                }
                if (gen_param_count == 3 && translator.Assignable<object[]>(L, 2) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3))
                {
                    object[] gen_array_2 = (object[])translator.GetObject(L, 2, typeof(object[]));
                    int _arrayIndex = LuaAPI.xlua_tointeger(L, 3);

                    // Writing starts at arrayIndex. With 3 elements and arrayIndex 2, the array
                    // must have a length of at least 5.
                    gen_to_be_invoked.CopyTo(gen_array_2, _arrayIndex);
                    return 0;
                }
                // The argument order differs from the other shapes: source index first, then the
                // array, then the destination index and the count. For example, (1, arr, 0, 2)
                // copies list elements 1 and 2 into arr[0] and arr[1].
                if (gen_param_count == 5 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) && translator.Assignable<object[]>(L, 3) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 5))
                {
                    int _index = LuaAPI.xlua_tointeger(L, 2);
                    object[] gen_array_3 = (object[])translator.GetObject(L, 3, typeof(object[]));
                    int _arrayIndex = LuaAPI.xlua_tointeger(L, 4);
                    int _count = LuaAPI.xlua_tointeger(L, 5);

                    gen_to_be_invoked.CopyTo(_index, gen_array_3, _arrayIndex, _count);
                    return 0;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to System.Collections.Generic.List<object>.CopyTo!");
        }

        /// <summary>
        /// The translator turns the slot 2 value into a Predicate&lt;object&gt;, which is called
        /// once per element until one call returns true. An empty list gives false without calling
        /// the predicate.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Exists(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {
                System.Predicate<object> _match = translator.GetDelegate<System.Predicate<object>>(L, 2);

                {
                    bool gen_ret = gen_to_be_invoked.Exists(_match);
                    XLua.LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// Pushes the first element for which the predicate is true, or null when no element
        /// matches. Since null elements can be stored, a null result alone does not show whether a
        /// match was found; FindIndex tells the two cases apart.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Find(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {
                System.Predicate<object> _match = translator.GetDelegate<System.Predicate<object>>(L, 2);

                {
                    object gen_ret = gen_to_be_invoked.Find(_match);
                    translator.PushAny(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// Gathers the matching elements, in order, into a new List&lt;object&gt; and pushes it.
        /// Changing the result does not change this list, though both hold the same element
        /// objects.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_FindAll(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {
                System.Predicate<object> _match = translator.GetDelegate<System.Predicate<object>>(L, 2);

                {
                    System.Collections.Generic.List<object> gen_ret = gen_to_be_invoked.FindAll(_match);
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// Shapes are (match), (startIndex, match) and (startIndex, count, match). The result is
        /// the zero-based index of the first match, or -1 if none. For [a, b, c] with a predicate
        /// matching b and c, FindIndex(match) is 1 and FindIndex(2, match) is 2.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_FindIndex(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);

            try
            {
                // Unlike Find, each shape first checks the predicate slot with Assignable. An
                // argument that cannot become a Predicate<object> matches no branch and ends in
                // the invalid-arguments error.
                if (gen_param_count == 2 && translator.Assignable<System.Predicate<object>>(L, 2))
                {
                    System.Predicate<object> _match = translator.GetDelegate<System.Predicate<object>>(L, 2);

                    int gen_ret = gen_to_be_invoked.FindIndex(_match);
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
                if (gen_param_count == 3 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) && translator.Assignable<System.Predicate<object>>(L, 3))
                {
                    int _startIndex = LuaAPI.xlua_tointeger(L, 2);
                    System.Predicate<object> _match = translator.GetDelegate<System.Predicate<object>>(L, 3);

                    int gen_ret = gen_to_be_invoked.FindIndex(_startIndex, _match);
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
                // The searched range runs from startIndex to startIndex + count - 1. A range that
                // reaches past the end throws ArgumentOutOfRangeException.
                if (gen_param_count == 4 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3) && translator.Assignable<System.Predicate<object>>(L, 4))
                {
                    int _startIndex = LuaAPI.xlua_tointeger(L, 2);
                    int _count = LuaAPI.xlua_tointeger(L, 3);
                    System.Predicate<object> _match = translator.GetDelegate<System.Predicate<object>>(L, 4);

                    int gen_ret = gen_to_be_invoked.FindIndex(_startIndex, _count, _match);
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to System.Collections.Generic.List<object>.FindIndex!");
        }

        /// <summary>
        /// Works like Find but scans from the end, so with two matches the later one is pushed. As
        /// with Find, null means either no match or a matching null element.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_FindLast(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {
                System.Predicate<object> _match = translator.GetDelegate<System.Predicate<object>>(L, 2);

                {
                    object gen_ret = gen_to_be_invoked.FindLast(_match);
                    translator.PushAny(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// Has the same three shapes as FindIndex but searches backward. startIndex is where the
        /// scan begins, and count runs toward the front: on a list of 5, (3, 2, match) checks only
        /// elements 3 and 2. The result is -1 when nothing matches.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_FindLastIndex(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);

            try
            {
                if (gen_param_count == 2 && translator.Assignable<System.Predicate<object>>(L, 2))
                {
                    System.Predicate<object> _match = translator.GetDelegate<System.Predicate<object>>(L, 2);

                    int gen_ret = gen_to_be_invoked.FindLastIndex(_match);
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
                if (gen_param_count == 3 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) && translator.Assignable<System.Predicate<object>>(L, 3))
                {
                    int _startIndex = LuaAPI.xlua_tointeger(L, 2);
                    System.Predicate<object> _match = translator.GetDelegate<System.Predicate<object>>(L, 3);

                    int gen_ret = gen_to_be_invoked.FindLastIndex(_startIndex, _match);
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
                if (gen_param_count == 4 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3) && translator.Assignable<System.Predicate<object>>(L, 4))
                {
                    int _startIndex = LuaAPI.xlua_tointeger(L, 2);
                    int _count = LuaAPI.xlua_tointeger(L, 3);
                    System.Predicate<object> _match = translator.GetDelegate<System.Predicate<object>>(L, 4);

                    int gen_ret = gen_to_be_invoked.FindLastIndex(_startIndex, _count, _match);
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to System.Collections.Generic.List<object>.FindLastIndex!");
        }

        /// <summary>
        /// Calls the converted Action&lt;object&gt; once per element in index order and returns no
        /// Lua results. The action's effects are its only output.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ForEach(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {
                System.Action<object> _action = translator.GetDelegate<System.Action<object>>(L, 2);

                gen_to_be_invoked.ForEach(_action);

                return 0;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// Pushes the List&lt;object&gt;.Enumerator value returned by the list. An enumerator is
        /// invalidated once the list changes, after which MoveNext throws
        /// InvalidOperationException.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetEnumerator(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {

                {
                    System.Collections.Generic.List<object>.Enumerator gen_ret = gen_to_be_invoked.GetEnumerator();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// There are no shape checks: slots 2 and 3 are read directly as index and count. The
        /// result is a new shallow copy, so on [a, b, c, d], GetRange(1, 2) gives [b, c]. An index
        /// plus count past Count, or a negative value, makes GetRange throw, and the catch reports
        /// a Lua error.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetRange(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {
                int _index = LuaAPI.xlua_tointeger(L, 2);
                int _count = LuaAPI.xlua_tointeger(L, 3);

                {
                    System.Collections.Generic.List<object> gen_ret = gen_to_be_invoked.GetRange(_index, _count);
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// Shapes are (item), (item, index) and (item, index, count), chosen by stack size.
        /// Equality uses Equals, and the result is the first zero-based position or -1. With [a, b,
        /// a], IndexOf(a) is 0 and IndexOf(a, 1) is 2.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IndexOf(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);

            try
            {
                if (gen_param_count == 2 && translator.Assignable<object>(L, 2))
                {
                    object _item = (object)translator.GetObject(L, 2, typeof(object));

                    int gen_ret = gen_to_be_invoked.IndexOf(_item);
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
                if (gen_param_count == 3 && translator.Assignable<object>(L, 2) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3))
                {
                    object _item = (object)translator.GetObject(L, 2, typeof(object));
                    int _index = LuaAPI.xlua_tointeger(L, 3);

                    int gen_ret = gen_to_be_invoked.IndexOf(_item, _index);
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
                // Searches count elements starting at index. IndexOf(a, 1, 1) on [a, b, a] checks
                // only position 1 and returns -1.
                if (gen_param_count == 4 && translator.Assignable<object>(L, 2) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4))
                {
                    object _item = (object)translator.GetObject(L, 2, typeof(object));
                    int _index = LuaAPI.xlua_tointeger(L, 3);
                    int _count = LuaAPI.xlua_tointeger(L, 4);

                    int gen_ret = gen_to_be_invoked.IndexOf(_item, _index, _count);
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to System.Collections.Generic.List<object>.IndexOf!");
        }

        /// <summary>
        /// Inserts before position index and shifts later elements up by one. index may equal
        /// Count, which appends: on [a, b], Insert(2, c) gives [a, b, c], while Insert(3, c) throws
        /// and becomes a Lua error.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Insert(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {
                int _index = LuaAPI.xlua_tointeger(L, 2);
                object _item = (object)translator.GetObject(L, 3, typeof(object));

                gen_to_be_invoked.Insert(_index, _item);

                return 0;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// Inserts every element of the slot 3 collection at index, keeping their order. On [a, d],
        /// inserting a collection of b and c at 1 gives [a, b, c, d]. index may range from 0 to
        /// Count.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_InsertRange(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {
                int _index = LuaAPI.xlua_tointeger(L, 2);
                System.Collections.Generic.IEnumerable<object> _collection = (System.Collections.Generic.IEnumerable<object>)translator.GetObject(L, 3, typeof(System.Collections.Generic.IEnumerable<object>));

                gen_to_be_invoked.InsertRange(_index, _collection);

                return 0;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// Searches backward. With index, the scan starts at that position and moves toward 0; with
        /// count as well, it checks count elements ending at index. On [a, b, a], LastIndexOf(a) is
        /// 2 and LastIndexOf(a, 1) is 0.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_LastIndexOf(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);

            try
            {
                if (gen_param_count == 2 && translator.Assignable<object>(L, 2))
                {
                    object _item = (object)translator.GetObject(L, 2, typeof(object));

                    int gen_ret = gen_to_be_invoked.LastIndexOf(_item);
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
                if (gen_param_count == 3 && translator.Assignable<object>(L, 2) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3))
                {
                    object _item = (object)translator.GetObject(L, 2, typeof(object));
                    int _index = LuaAPI.xlua_tointeger(L, 3);

                    int gen_ret = gen_to_be_invoked.LastIndexOf(_item, _index);
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
                if (gen_param_count == 4 && translator.Assignable<object>(L, 2) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4))
                {
                    object _item = (object)translator.GetObject(L, 2, typeof(object));
                    int _index = LuaAPI.xlua_tointeger(L, 3);
                    int _count = LuaAPI.xlua_tointeger(L, 4);

                    int gen_ret = gen_to_be_invoked.LastIndexOf(_item, _index, _count);
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to System.Collections.Generic.List<object>.LastIndexOf!");
        }

        /// <summary>
        /// Removes only the first element equal to the argument and pushes whether one was found.
        /// On [a, b, a], Remove(a) leaves [b, a] and pushes true.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Remove(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {
                object _item = (object)translator.GetObject(L, 2, typeof(object));

                {
                    bool gen_ret = gen_to_be_invoked.Remove(_item);
                    XLua.LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// Removes every element the predicate accepts and pushes how many were removed; the
        /// remaining elements keep their order. On [1, 2, 3, 4] with an is-even predicate, it
        /// pushes 2 and leaves [1, 3].
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RemoveAll(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {
                System.Predicate<object> _match = translator.GetDelegate<System.Predicate<object>>(L, 2);

                {
                    int gen_ret = gen_to_be_invoked.RemoveAll(_match);
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// Removes the element at the zero-based index and shifts later ones down. An index equal
        /// to or above Count throws, which becomes a Lua error.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RemoveAt(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {
                int _index = LuaAPI.xlua_tointeger(L, 2);

                gen_to_be_invoked.RemoveAt(_index);

                return 0;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// Removes count elements starting at index, so on [a, b, c, d], RemoveRange(1, 2) leaves
        /// [a, d]. A count of 0 changes nothing.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RemoveRange(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {
                int _index = LuaAPI.xlua_tointeger(L, 2);
                int _count = LuaAPI.xlua_tointeger(L, 3);

                gen_to_be_invoked.RemoveRange(_index, _count);

                return 0;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// Has two shapes: no arguments reverses the whole list, and (index, count) reverses only
        /// that range, so on [a, b, c, d], Reverse(1, 2) gives [a, c, b, d]. A single argument
        /// matches neither shape and ends in the invalid-arguments error.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Reverse(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);

            try
            {
                if (gen_param_count == 1)
                {

                    gen_to_be_invoked.Reverse();

                    return 0;
                }
                if (gen_param_count == 3 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3))
                {
                    int _index = LuaAPI.xlua_tointeger(L, 2);
                    int _count = LuaAPI.xlua_tointeger(L, 3);

                    gen_to_be_invoked.Reverse(_index, _count);

                    return 0;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to System.Collections.Generic.List<object>.Reverse!");
        }

        /// <summary>
        /// Has four shapes: no arguments, a comparer, a comparison, or (index, count, comparer).
        /// List sorting is not stable, so elements that compare equal may change their relative
        /// order.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Sort(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);

            try
            {
                if (gen_param_count == 1)
                {

                    // Uses the default comparer, so every element must be comparable through
                    // IComparable; otherwise Sort throws InvalidOperationException.
                    gen_to_be_invoked.Sort();

                    return 0;
                }
                // The IComparer test comes before the Comparison test for the same stack size, so
                // an argument accepted by both is used as an IComparer. A null comparer makes Sort
                // use the default one.
                if (gen_param_count == 2 && translator.Assignable<System.Collections.Generic.IComparer<object>>(L, 2))
                {
                    System.Collections.Generic.IComparer<object> _comparer = (System.Collections.Generic.IComparer<object>)translator.GetObject(L, 2, typeof(System.Collections.Generic.IComparer<object>));

                    gen_to_be_invoked.Sort(_comparer);

                    return 0;
                }
                if (gen_param_count == 2 && translator.Assignable<System.Comparison<object>>(L, 2))
                {
                    // A Comparison must return a negative number, zero or a positive number when
                    // its first argument sorts before, equal to or after the second.
                    System.Comparison<object> _comparison = translator.GetDelegate<System.Comparison<object>>(L, 2);

                    gen_to_be_invoked.Sort(_comparison);

                    return 0;
                }
                // Sorts only elements index through index + count - 1 and leaves the rest in
                // place.
                if (gen_param_count == 4 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3) && translator.Assignable<System.Collections.Generic.IComparer<object>>(L, 4))
                {
                    int _index = LuaAPI.xlua_tointeger(L, 2);
                    int _count = LuaAPI.xlua_tointeger(L, 3);
                    System.Collections.Generic.IComparer<object> _comparer = (System.Collections.Generic.IComparer<object>)translator.GetObject(L, 4, typeof(System.Collections.Generic.IComparer<object>));

                    gen_to_be_invoked.Sort(_index, _count, _comparer);

                    return 0;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to System.Collections.Generic.List<object>.Sort!");
        }

        /// <summary>
        /// Pushes a new object[] holding exactly Count elements. Later changes to the list do not
        /// reach the array.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ToArray(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {

                {
                    object[] gen_ret = gen_to_be_invoked.ToArray();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// Shrinks Capacity to Count only when the list uses less than 90 percent of its capacity,
        /// so it may leave Capacity unchanged. It returns no Lua results.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_TrimExcess(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {

                gen_to_be_invoked.TrimExcess();

                return 0;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// Pushes true when the predicate accepts every element, stopping at the first rejection.
        /// An empty list gives true.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_TrueForAll(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
            try
            {
                System.Predicate<object> _match = translator.GetDelegate<System.Predicate<object>>(L, 2);

                {
                    bool gen_ret = gen_to_be_invoked.TrueForAll(_match);
                    XLua.LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }


        /// <summary>
        /// Capacity is the size of the internal storage and is never below Count. The return of 1
        /// after the try covers the single pushed integer.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Capacity(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.Capacity);
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Number of stored elements. Valid zero-based indexes for the indexer and for index-taking
        /// methods run from 0 to Count - 1.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Count(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.Count);
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Slot 2 holds the new value. A Capacity smaller than Count throws
        /// ArgumentOutOfRangeException, reported as a Lua error, while setting it to Count releases
        /// unused storage. Returns 0 because a setter pushes nothing.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Capacity(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                System.Collections.Generic.List<object> gen_to_be_invoked = (System.Collections.Generic.List<object>)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Capacity = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
