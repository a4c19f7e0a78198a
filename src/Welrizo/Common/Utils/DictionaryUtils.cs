/*
 * Fills placeholders in text by plain substring replacement.
 */
using System;
using System.Collections.Generic;

namespace Welrizo.Common.Utils
{
    public static class DictionaryUtils
    {
        public static string ReplaceContentVariables(string content, Dictionary<string, string> replaceVariables)
        {
            if (replaceVariables != null)
            {
                // Keys are applied one at a time in the dictionary's enumeration order, so a
                // replacement value that contains a later key gets replaced again; a null
                // dictionary returns content unchanged.
                foreach (string variableName in replaceVariables.Keys)
                {
                    content = content.Replace(variableName, replaceVariables[variableName]);
                }
            }
            return content;
        }
    }
}
