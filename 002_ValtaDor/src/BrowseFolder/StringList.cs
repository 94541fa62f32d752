namespace BrowseFolder
{
    #region Using

    using System;
    using System.Collections.Generic;

    #endregion

    public class StringList : List<string>
    {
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
            // Walking backwards keeps RemoveAt from shifting items not yet visited.
            for (int i = this.Count - 1; i >= 0; i--)
            {
                // No backslash is appended here, so "C:\Foo" also removes "C:\Foobar".
                if (this[i].StartsWith(SearchString, StringComparison.InvariantCultureIgnoreCase))
                {
                    RemoveAt(i);
                }
            }
        }
    }
}
