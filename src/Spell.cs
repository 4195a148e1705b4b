/*
 * Wraps a Hunspell checker loaded from an affix and dictionary file pair, and offers word checks,
 * suggestions joined by "|", and extra words. init must succeed first, because every other method
 * uses the instance it sets.
 */
using System;
using System.Collections.Generic;

namespace AHunspell
{
    public class Spell
    {
        /// <summary>
        /// Stays null until init succeeds, so other methods then throw NullReferenceException.
        /// </summary>
        private NHunspell.Hunspell oHunspell = null;

        public bool init(String affFile, String dicFile)
        {
            try
            {
                oHunspell = new NHunspell.Hunspell(affFile, dicFile);
            }
            catch(Exception exc)
            {
                Console.WriteLine(exc.Message);
                return false;
            }
            return true;
        }

        public bool spell(String text)
        {
             return oHunspell.Spell(text);
        }

        //Return | separated string of suggestions
        public String suggest(String text)
        {
            List<String> suggestions = oHunspell.Suggest(text);
            String comSugg = "";

            foreach(String s in suggestions)
            {
                // The separator goes only between items: ["cat","cot"] gives "cat|cot", and no
                // suggestions give "".
                if (comSugg != "") { comSugg += "|"; }
                comSugg += s;
            }
            return comSugg;
        }

        public void add(String custword)
        {
            oHunspell.Add(custword);
        }

        public bool addCustomDic(String custDic)
        {
            try
            {
                // Each line is added as one word; if an Add fails partway, earlier words stay
                // added.
                foreach (String word in System.IO.File.ReadAllLines(custDic))
                {
                    oHunspell.Add(word);
                }
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
                return false;
            }
            return true;
        }
    }
}
