namespace Launcher {
    internal class MessageFormatter {

        /// <summary>
        /// SeptenaryTable's wording for key in the current language, with args in its slots.
        /// </summary>
        public static string Format(string key, object[] args) {
            return string.Format(StringTables.Lookup(StringTables.SeptenaryTable, key), args);
        }
    }
}
