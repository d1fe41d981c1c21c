/*
 * Converts an array of string lists to and from flat strings joined by '*', so each list fits in
 * one settings entry. Add, Remove and Replace build a new array rather than changing the input
 * array, but the lists inside are shared by reference. SaveAll and SaveExceptions copy the static
 * collections held by FormMain into the application settings, packing the exceptions through Pack,
 * and then persist them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Local_Backup_Utility
{
    class Dataset
    {
        public static string[] Pack(List<string>[] dataset)
        {
            // Entries start as null, and a list with no items stays null; Unpack later reads that
            // null back as a one-item list holding "(null)".
            string[] output = new string[dataset.Length];
            for (int i = 0; i < output.Length; i++)
            {
                for (int j = 0; j < dataset[i].Count; j++)
                {
                    // The separator goes before every item except the first, so ["a","b"] becomes
                    // "a*b".
                    if (j != 0)
                        output[i] += "*";
                    output[i] += dataset[i][j];
                }
            }
            return output;
        }

        public static List<string>[] Unpack(string[] dataset)
        {
            List<string>[] output = new List<string>[dataset.Length];
            for (int i = 0; i < output.Length; i++)
            {
                output[i] = new List<string>();
                string[] list;
                // Null entries, which Pack produces for empty lists, become the "(null)"
                // placeholder instead of reaching Split.
                if (dataset[i] == null)
                    list = new string[] { "(null)" };
                else
                    list = dataset[i].Split('*');
                for (int j = 0; j < list.Length; j++)
                {
                    output[i].Add(list[j]);
                }
            }
            return output;
        }

        public static List<string>[] Add(List<string>[] dataset, List<string> newList)
        {
            List<string>[] output;
            // A null dataset counts as empty, so the first Add yields a one-element array.
            if (dataset == null)
            {
                output = new List<string>[1];
                output[0] = newList;
            }
            else
            {
                output = new List<string>[dataset.Length + 1];
                for (int i = 0; i < output.Length; i++)
                {
                    if (i == dataset.Length)
                    {
                        output[i] = newList;
                        break;
                    }

                    output[i] = dataset[i];
                }
            }
            return output;
        }

        public static List<string>[] Remove(List<string>[] dataset, int index)
        {
            bool hasRemoved = false;

            // The result is one shorter, and from index on each slot takes the next input element,
            // so removing index 1 from [a,b,c] gives [a,c].
            List<string>[] output = new List<string>[dataset.Length - 1];
            for (int i = 0; i < output.Length; i++)
            {
                if (i == index)
                    hasRemoved = true;

                if (!hasRemoved)
                    output[i] = dataset[i];
                else
                    output[i] = dataset[i + 1];
            }
            return output;
        }

        public static List<string>[] Replace(List<string>[] dataset, List<string> newList, int index)
        {
            List<string>[] output = new List<string>[dataset.Length];
            // An empty replacement list gets the "(null)" placeholder, which also changes the
            // caller's list.
            if (newList.Count == 0)
                newList.Add("(null)");

            for (int i = 0; i < output.Length; i++)
            {
                if (i == index)
                    output[i] = newList;
                else
                    output[i] = dataset[i];
            }

            return output;
        }

        public static void SaveAll()
        {
            // Fresh collections replace the old ones so that entries removed in memory do not
            // remain in the settings before Save.
            Properties.Settings.Default.sources = new System.Collections.Specialized.StringCollection();
            Properties.Settings.Default.sources.AddRange(FormMain.sources.ToArray());
            Properties.Settings.Default.destinations = new System.Collections.Specialized.StringCollection();
            Properties.Settings.Default.destinations.AddRange(FormMain.destinations.ToArray());
            Properties.Settings.Default.exceptions = new System.Collections.Specialized.StringCollection();
            Properties.Settings.Default.exceptions.AddRange(Dataset.Pack(FormMain.exceptions));
            Properties.Settings.Default.Save();
        }

        public static void SaveExceptions()
        {
            Properties.Settings.Default.exceptions = new System.Collections.Specialized.StringCollection();
            Properties.Settings.Default.exceptions.AddRange(Dataset.Pack(FormMain.exceptions));
            Properties.Settings.Default.Save();
        }
    }
}
