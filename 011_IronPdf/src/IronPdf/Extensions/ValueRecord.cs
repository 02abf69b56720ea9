/*
 * Mutable holder for three strings and two integers, each a plain get/set property over its own
 * private field.
 */
namespace IronPdf.Extensions
{
      sealed class ValueRecord
      {
        private string firstText;
        private string secondText;
        private string thirdText;
        private int firstNumber;
        private int secondNumber;

        public string FirstText { get { return firstText;  } set { firstText = value; } }

        public string SecondText { get { return secondText;  } set { secondText = value; } }

        public string ThirdText { get { return thirdText;  } set { thirdText = value; } }

        public int FirstNumber { get { return firstNumber;  } set { firstNumber = value; } }

        public int SecondNumber { get { return secondNumber;  } set { secondNumber = value; } }

      public ValueRecord() {
        // FirstNumber is the only field given a starting value, taken from seyvvw.vgnykc(7); the
        // strings start as null and SecondNumber starts at zero.
        FirstNumber = seyvvw.vgnykc(7);
      }
      
}
}
