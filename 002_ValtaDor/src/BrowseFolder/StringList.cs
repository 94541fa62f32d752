/*
 * Holds path strings and answers folder questions about them: whether any entry lies below a given
 * folder, and removing a folder together with everything beneath it, ignoring case.
 */
namespace BrowseFolder
{
    #region Using

    using System;
    using System.Collections.Generic;

    #endregion

    public class StringList : List<string>
    {
        /// <summary>
        /// An item counts only if it starts with the search path plus a trailing backslash, so for
        /// "C:\Foo" the item "C:\Foo\Bar" matches but "C:\Foo" itself and "C:\Foobar" do not.
        /// </summary>
        public bool StringStartsWithExists(string SearchString)
        {
            // Check if the item exists
            if (!SearchString.EndsWith("\\"))
                SearchString += "\\";

            var Result = false;
            foreach (string Item in this)
            {
                if (Item.StartsWith(SearchString, StringComparison.InvariantCultureIgnoreCase))
                {
                    Result = true;
                    break;
                }
            }
            return Result;
        }

        public void RemoveAllThatStartWith(string SearchString)
        {
            var Prefix = SearchString.EndsWith("\\") ? SearchString : SearchString + "\\";
            // Walks backwards so RemoveAt does not shift items that are still unchecked.
            for (int i = this.Count - 1; i >= 0; i--)
            {
                // Matches the path itself and its children, so "C:\Foo" leaves "C:\Foobar" alone.
                if (this[i].Equals(SearchString, StringComparison.InvariantCultureIgnoreCase) ||
                    this[i].StartsWith(Prefix, StringComparison.InvariantCultureIgnoreCase))
                {
                    RemoveAt(i);
                }
            }
        }
    }
}
