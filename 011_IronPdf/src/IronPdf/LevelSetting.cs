/*
 * Wraps one mutable integer level, with named constants for zero through three.
 */
namespace IronPdf
{
	namespace Extensions
	{
	    internal class LevelSetting
		{
            public const int LevelTwo = 2;
            public const int LevelThree = 3;
            public const int LevelZero = 0;
            public const int LevelOne = 1;

            private int level;
            public int Level { get { return level; } set { level = value; } }
            public LevelSetting()
            { }

            /// <summary>
            /// Any int is stored unchecked, so the constants are not enforced.
            /// </summary>
            public LevelSetting(int value)
            {
                Level = value;
            }
        }
	}
}
