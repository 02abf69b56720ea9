/*
 * Named integer state codes: Invalid is -1, and Idle through Failed run 0 to 5 in
 * declaration-independent order.
 */
namespace IronPdf.Extensions
{
    internal sealed class DispatchState
    {
        public const int Idle = 0;

        public const int Pending = 1;

        public const int Active = 2;

        public const int Failed = 5;

        public const int Done = 4;

        public const int Invalid = -1;

        public const int Paused = 3;
    }
}
