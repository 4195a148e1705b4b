// Stands in for NHunspell, which is not served here: each call hands on to WeCantSpell.Hunspell.
using System.Collections.Generic;
using System.Linq;
using WeCantSpell.Hunspell;

namespace NHunspell
{
    public class Hunspell
    {
        private readonly WordList wordList;

        public Hunspell(string affFile, string dicFile)
        {
            wordList = WordList.CreateFromFiles(dicFile, affFile);
        }

        public bool Spell(string word)
        {
            return wordList.Check(word);
        }

        public List<string> Suggest(string word)
        {
            return wordList.Suggest(word).ToList();
        }

        public bool Add(string word)
        {
            return wordList.Add(word);
        }
    }
}
