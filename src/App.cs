using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's object after the update step; Main.LoadApp hands it the step's parameters.
/// </summary>
public class App : MonoBehaviour
{
    public Dictionary<string, object> luaParam;
}
