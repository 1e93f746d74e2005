namespace Ellemex.License
{
    public enum GetApplicationNameEx_Flag
    {
        /// <summary>
        /// Default and Pure share the value 0, so they cannot be told apart at run time.
        /// </summary>
        Default = 0
        , Pure = 0 /*!< Do not append anything! */
        , AppendVariant = 1 /*!< Append the application variant for custom adjusted variants */
    }
}
