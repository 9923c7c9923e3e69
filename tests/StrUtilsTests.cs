/*
 * Pins down how StrUtils parses delimited lists and how it cuts or formats strings, mostly on
 * empty, null and zero inputs. No scene is needed.
 */
using System.Collections.Generic;
using Xunit;

public class StrUtilsTests
{
    [Fact]
    public void ListParsersHandleTheirEmptyBranches()
    {
        // Only a quoted first field is read, and input that does not start with a quote, or null
        // input, gives null.
        Assert.Equal(new short[] { 1, 2, 3 }, StrUtils.getShortAry("\"1,2,3\",4"));
        Assert.Equal(new short[] { 1, 2, 3 }, StrUtils.getShortAry("\"1,2,3\""));
        Assert.Null(StrUtils.getShortAry("1,\"2\""));
        Assert.Null(StrUtils.getShortAry(null));
        // Only the part before the first comma is split on |. An empty part gives an empty array,
        // and an empty string gives null.
        Assert.Equal(new[] { 3, 4, 5 }, StrUtils.getIntAry2("3|4|5,9"));
        Assert.Empty(StrUtils.getIntAry2(",9"));
        Assert.Null(StrUtils.getIntAry2(string.Empty));
        Assert.Equal(new List<int> { 1, 2 }, StrUtils.getIntAry1("1;2"));
        Assert.Equal(new List<int> { 1, 2 }, StrUtils.getIntAry3("1|2"));
        Assert.Empty(StrUtils.getIntAry3(null));
        // A lone 0 counts as no value after trimming, and as an empty group in getFloatListList.
        // getStringList does not trim, while getStringList2 does.
        Assert.Empty(StrUtils.getFloatAry3(" 0 "));
        Assert.Equal(new List<float> { 1.5f, 2f }, StrUtils.getFloatAry3("1.5|2"));
        List<List<float>> lists = StrUtils.getFloatListList("1|2;0;3");
        Assert.Equal(3, lists.Count);
        Assert.Empty(lists[1]);
        Assert.Equal(new List<float> { 3f }, lists[2]);
        Assert.Equal(new List<List<float>> { new List<float> { 1f, 2f } }, StrUtils.getFloatListList("1|2"));
        Assert.Empty(StrUtils.getStringList("0"));
        Assert.Equal(new List<string> { " 0 " }, StrUtils.getStringList(" 0 "));
        Assert.Empty(StrUtils.getStringList2(" 0 "));
        Assert.Equal(new List<string> { "a", "b" }, StrUtils.getStringList2("a|b"));
    }

    [Fact]
    public void ByteLengthsAndCuts()
    {
        Assert.Equal(3, StrUtils.strLen(" 中 "));
        // Two characters fit within a limit of 3, and three characters do not.
        Assert.True(StrUtils.ChangeByte("ab", 3));
        Assert.False(StrUtils.ChangeByte("abc", 3));
        Assert.True(StrUtils.isNull("  "));
        string longText = new string('a', 60);
        Assert.Equal(55, StrUtils.subStrLen(longText, 55).Length);
        Assert.Equal("short", StrUtils.subStrLen("short", 55));
        Assert.Equal("a", StrUtils.SubStr("a - b"));
        Assert.Equal("c", StrUtils.SubLastStr("a-b-c"));
        Assert.Equal("z", StrUtils.getRoleDes("x|y|z"));
    }

    [Fact]
    public void FloatDifferenceIsWrittenTruncatedWithItsSign()
    {
        // The result is the second value minus the first. The sign appears only when the flag is
        // true, and whole results are written without decimals.
        Assert.Equal("0", StrUtils.getFloatToString(2f, 2f));
        Assert.Equal("0.5", StrUtils.getFloatToString(1f, 1.5f));
        Assert.Equal("+0.5", StrUtils.getFloatToString(1f, 1.5f, 2, true));
        Assert.Equal("-0.3", StrUtils.getFloatToString(1.3f, 1f, 2, true));
        Assert.Equal("2", StrUtils.getFloatToString(0f, 2f));
    }

    [Fact]
    public void ReplaceStrReplacesEveryPlaceOfTheFirstPlaceholder()
    {
        Assert.Equal("Hi Bob, Bob {x}", StrUtils.replaceStr("Hi {name}, {name} {x}", "Bob"));
    }
}
