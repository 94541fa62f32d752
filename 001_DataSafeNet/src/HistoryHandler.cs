/*
 * Keeps an ordered stack of page names for back-navigation. AddNext pushes a name, and RemoveLast
 * pops the top one and logs it. GetLast and GetLastLast read the top two entries without removing
 * them, and changePreviousPage replaces the entry below the top. Names are plain strings, and
 * duplicates are allowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using STUICore;


namespace DataSafe.Net
{
    public class HistoryHandler
    {
        /// <summary>
        /// Ordered oldest to newest, so the last element is the current page.
        /// </summary>
        protected List<string> m_History;

        public HistoryHandler()
        {
            m_History= new  List<string>();
        }

        public bool AddNext(string DynamicFormName)
        {
            m_History.Add(DynamicFormName);
            return true;
        }

        public bool RemoveLast()
        {
            // An empty history returns false instead of throwing, so callers can pop without
            // checking Count first.
            if (m_History.Count == 0)
                return false;
            UILoger.Log("Remove Last : " + m_History[m_History.Count - 1].ToString());
            m_History.RemoveAt(m_History.Count - 1);
            return true;
        }

        public bool RemoveAll()
        {
            m_History.Clear();
            return true;
        }
        public string GetLast()
        {
            // On an empty list the index is -1, the exception is caught, and an empty string comes
            // back.
            try
            {
                return m_History[m_History.Count - 1];
            }
            catch
            {
                return "";
            }
        }
        public string GetLastLast()
        {
            // With fewer than two entries the index is out of range, so an empty string is
            // returned; for example, a Count of 1 gives index -1.
            try
            {
                return m_History[m_History.Count - 2];
            }
            catch
            {
                return "";
            }
        }

        public int Count()
        {
            return m_History.Count;
        }

        public void changePreviousPage(string pageName)
        {
            // With one or zero entries temp is negative, so the list is left unchanged.
            int temp = m_History.Count - 2;
            if (temp >= 0 && temp < m_History.Count)
            {
                m_History[temp] = pageName;
            }
        }
    }
}
