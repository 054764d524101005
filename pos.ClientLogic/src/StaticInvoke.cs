/*
 * Static pass-throughs that forward NewConstructor and DeConStructor to OleDbHelp with no logic of
 * their own.
 */
using pos.ClientConfig;

namespace pos.ClientLogic
{
    public class StaticInvoke
    {
        public StaticInvoke()
        {
        }

        public static void DeConStructor()
        {
            OleDbHelp.DeConStructor();
        }
        public static void NewConstructor()
        {
            OleDbHelp.NewConstructor();
        }
    }
}
