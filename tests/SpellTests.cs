/*
 * Tests the Spell wrapper against a tiny two-word dictionary written to the working directory
 * before each test, covering loading, checks, bar-joined suggestions and added words.
 */
using System.IO;
using AHunspell;
using Xunit;

public class SpellTests
{
    private readonly Spell spell = new Spell();

    public SpellTests()
    {
        File.WriteAllText("t.aff", "TRY abct\n");
        File.WriteAllText("t.dic", "2\ncat\nbat\n");
        Assert.True(spell.init("t.aff", "t.dic"));
    }

    [Fact]
    public void InitFailsOnMissingFileAndKeepsDictionary()
    {
        // A failed load must leave the earlier dictionary usable.
        Assert.False(spell.init("t.aff", "none.dic"));
        Assert.True(spell.spell("cat"));
    }

    [Fact]
    public void SpellTellsKnownFromUnknown()
    {
        Assert.True(spell.spell("cat"));
        Assert.False(spell.spell("cot"));
    }

    [Fact]
    public void SuggestJoinsWithBars()
    {
        // Both dictionary words differ from hat by one letter, so both appear; no entry lies near
        // xyz, giving an empty string.
        Assert.Equal("bat|cat", spell.suggest("hat"));
        Assert.Equal("cat", spell.suggest("cut"));
        Assert.Equal("", spell.suggest("xyz"));
    }

    [Fact]
    public void AddedWordsSpell()
    {
        File.WriteAllText("c.dic", "fox\nowl\n");
        spell.add("dog");
        Assert.True(spell.addCustomDic("c.dic"));
        Assert.True(spell.spell("dog") && spell.spell("fox") && spell.spell("owl"));
        Assert.False(new Spell().addCustomDic("c.dic"));
    }
}
