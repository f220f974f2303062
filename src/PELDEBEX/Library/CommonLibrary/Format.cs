namespace PELDEBEX.Library.CommonLibrary
{
    #region UsingStatements
    using System.Linq;
    #endregion UsingStatements

    /// <summary>
    /// Provides helpers for formatting text
    /// </summary>
    public static class Format
    {
        /// <summary>
        /// Gets the digits of a string
        /// </summary>
        /// <param name="text">text to read</param>
        /// <returns>the digits of the text, in order</returns>
        public static string GetNumericalString(string text)
        {
            return new string(text.Where(char.IsAsciiDigit).ToArray());
        }
    }
}
