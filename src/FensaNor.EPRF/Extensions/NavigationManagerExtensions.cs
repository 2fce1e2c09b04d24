/*
 * Reads one query-string parameter from the current page URL and converts it to the requested
 * type. The relative URI is made absolute first, so the query part can be taken from it, and the
 * value is then parsed for the type asked for. Only int, string, decimal and DateTime? are
 * converted. Any other T, an absent key or a value that does not parse gives default(T): 0 for
 * int, and null for string and DateTime?.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.WebUtilities;

namespace FensaNor.EPRF.Extensions
{
    public static class NavigationManagerExtensions
    {
        #region Methods

        /// <summary>
        /// Example: with "?Page=3", GetQueryString&lt;int&gt;("Page") returns 3, while
        /// GetQueryString&lt;int&gt;("Size") and a value of "abc" both return 0.
        /// </summary>
        public static T GetQueryString<T>(this NavigationManager navManager, string key)
        {
            var uri = navManager.ToAbsoluteUri(navManager.Uri);

            if (QueryHelpers.ParseQuery(uri.Query).TryGetValue(key, out var value))
            {
                // The types are compared exactly, so a request for plain DateTime or int? matches
                // no branch and yields default.
                if (typeof(T) == typeof(int))
                {
                    if (int.TryParse(value, out var result))
                    {
                        return (T)(object)result;
                    }
                }
                else if (typeof(T) == typeof(string))
                {
                    // If the key appears more than once, StringValues.ToString joins the values
                    // with commas, so "?Status=A&Status=B" gives "A,B".
                    return (T)(object)value.ToString();
                }
                else if (typeof(T) == typeof(decimal))
                {
                    // TryParse uses the current culture here, so the decimal separator it accepts
                    // depends on the culture the app is running in.
                    if (decimal.TryParse(value, out var result))
                    {
                        return (T)(object)result;
                    }
                }
                else if (typeof(T) == typeof(DateTime?))
                {
                    // The parsed DateTime is boxed and then unboxed as DateTime?, which works
                    // because a nullable unboxes from its underlying value type.
                    if (DateTime.TryParse(value, out var result))
                    {
                        return (T)(object)result;
                    }
                }
            }

            return default;
        }

        #endregion Methods
    }
}
