namespace SelraRex
{
    public static class CodeConversion
    {
        /// <summary>
        /// Writes "0x", at least two uppercase hex digits and a ";\r\n" terminator, e.g. 10 gives
        /// "0x0A;\r\n".
        /// </summary>
        public static string Hex(this int value)
        {
            return "0x" + value.ToString("X2") + ";\r\n";
        }

        public static string Hex(this double value)
        {
            // The cast truncates toward zero, so 3.9 gives "0x03;\r\n".
            return "0x" + ((int)value).ToString("X2") + ";\r\n";
        }

        public static string CodeType(this double value)
        {
            var tmpInt = (int)value;
            // The shared codeType setting is compared exactly, case included.
            if (MainForm.SP.codeType == "Hex") return "0x" + tmpInt.ToString("X2") + ";\r\n";

            if (MainForm.SP.codeType == "Decimal") return tmpInt + ";\r\n";

            // Any other setting falls through to binary padded to eight digits, e.g. 5 gives
            // "0b00000101;\r\n".
            return "0b" + System.Convert.ToString(tmpInt, 2).PadLeft(8, '0') + ";\r\n";
        }

        public static string CodeType(this int value)
        {
            if (MainForm.SP.codeType == "Hex") return "0x" + value.ToString("X2") + ";\r\n";

            if (MainForm.SP.codeType == "Decimal") return value + ";\r\n";

            return "0b" + System.Convert.ToString(value, 2).PadLeft(8, '0') + ";\r\n";
        }
    }
}
