/*
 * Loads the configuration tables from the test's own data, then checks string lookups with
 * replacements, the reporting of missing keys and duplicated ids, grouped lookups, and the parsing
 * of array and dictionary cells.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

public class ConfigTableTests
{
    static MCsv Tables()
    {
        // Each test resets the data and reinitialises the shared MCsv instance, so tables don't
        // carry over between tests.
        TestData.Fresh(TestData.OwnData);
        LSingleton<MCsv>.Instance.Init();
        return LSingleton<MCsv>.Instance;
    }

    [Fact]
    public void TablesLoadAndStringsTakeTheirReplacements()
    {
        var csv = Tables();
        Assert.Equal("Hello a and b", csv.Str("welcome", new[] { "a", "b" }));
        Assert.Equal("Level 7", csv.StrByIntId(7, new[] { "7" }));
    }

    [Fact]
    public void MissingKeysAndDuplicatedIdsAreReported()
    {
        var csv = Tables();
        var log = new StringWriter();
        // Error output goes into log and is restored in finally, so a failing assert doesn't leave
        // it redirected.
        var old = System.Console.Error;
        System.Console.SetError(log);
        try
        {
            // A missing key gives an empty string and a logged message naming the key.
            Assert.Equal("", csv.Str("no_such_key"));
            var dup = csv.GetSIdDict<ECsvString>("StringDup");
            // With a duplicated sid, the first row wins.
            Assert.Equal("first", ((ECsvString)dup["dup"]).value);
        }
        finally { System.Console.SetError(old); }
        Assert.Contains("no_such_key", log.ToString());
        Assert.Contains("has same sid:dup", log.ToString());
    }

    [Fact]
    public void LookupsGroupNpcsScenesInstancesAndSkills()
    {
        var csv = Tables();
        var npcs = csv.GetNpc_BySence(5);
        Assert.Equal(new List<uint> { 1 }, npcs[ENpcType.Door]);
        Assert.Equal(new List<uint> { 2, 3 }, npcs[ENpcType.Normal]);

        // Scenes entered through door 1001 come back in this order, 102 before 101.
        Assert.Equal(new uint[] { 102, 101 }, csv.GetEnterDoorScenes(1001).ConvertAll(s => s.Id).ToArray());
        var degrees = csv.GetSceneInstance(101);
        Assert.Equal(1010u, degrees[EStageDegree.Normal]);
        Assert.Equal(1011u, degrees[EStageDegree.Hard]);

        Assert.Equal(new List<uint> { 1101 }, csv.GetSkill_ByJobType(1, SkillType.Normal));
        Assert.Equal(2, csv.GetSkill_ByJobType(1, SkillType.All).Count);
    }

    [Fact]
    public void ArrayAndDictionaryCellsAreParsed()
    {
        var csv = Tables();
        Assert.Equal(new uint[] { 10001, 10002 }, csv.Get<ECsvInstance>(1010).drop_list1);
        var attr = csv.Get<ECsvMountLevel>(101).attr;
        Assert.Equal(100, attr[CsvKey.hpmax]);
        Assert.Equal(10, attr[CsvKey.patk]);
    }
}
