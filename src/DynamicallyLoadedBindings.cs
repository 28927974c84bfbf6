/*
 * Exposes two public static fields shared by this partial class.
 */
using FFmpeg.AutoGen;

namespace FFmpeg.Adapter
{
    public static partial class DynamicallyLoadedBindings
    {
        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        public static bool ThrowErrorIfFunctionNotFound;

        /// <summary>
        /// Stays null until assigned.
        /// </summary>
        public static IFunctionResolver FunctionResolver;
    }
}
