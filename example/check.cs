/*
 * Prints ok or suggestions for each word argument; exits 1 if loading fails.
 */
#:project ../src/AHunspell.csproj
var spell = new AHunspell.Spell();
if (!spell.init(args[0], args[1]))
{
    return 1;
}
foreach (var word in args[2..])
{
    Console.WriteLine(word + ": " + (spell.spell(word) ? "ok" : spell.suggest(word)));
}
return 0;
