/*
 * Holds a static simulate-mode flag, which Init sets to true.
 */
namespace Game.Type
{
    public static class ConstValue
    {
        public static bool IsSimulateMode { get; private set; }

        public static void Init()
        {
            IsSimulateMode = true;
        }
    }
}
