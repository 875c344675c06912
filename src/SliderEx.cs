/*
 * Adds a value property whose setter skips the onValueChanged callback.
 */
using UnityEngine;
using UnityEngine.UI;

public class SliderEx : Slider
{
    public float immediateValue
    {
        get { return this.value; }
        set { this.Set(value, false); }
    }
}
