/*
 * Checks LuminaireCaseFactory: GetOrAddluminaireCase returns the same case for a repeated id and a
 * new one for another id, and ReadCases merges the meter and millimeter rows of one parent id into
 * a single case on the article, while a row of another category adds no case.
 */
#:package xunit.v3@3.2.2
#:project ../src/Dial.PlugInComponents.csproj
using System.Collections.Concurrent;
using Dial.Catalogues.SearchTableRx;
using Dial.PlugInComponents.Factories;
using Dial.PlugInComponents.Model;
using SearchTableWorksEnums;
using Xunit;
public class LuminaireCaseFactoryTests
{
        [Fact]
public void GetOrAddKeepsOneCasePerId()
{
        var cases = new ConcurrentDictionary<int, LuminaireCase>();
        var first = LuminaireCaseFactory.GetOrAddluminaireCase(cases, 1);
        Assert.Same(first, LuminaireCaseFactory.GetOrAddluminaireCase(cases, 1));
        Assert.NotSame(first, LuminaireCaseFactory.GetOrAddluminaireCase(cases, 2));
}
        [Fact]
public void ReadCasesAddsOneCaseWithBothLengths()
{
        var cases = new ConcurrentDictionary<int, LuminaireCase>();
        var article = new Article();
        void Read(SearchCategories category, string value) =>
                LuminaireCaseFactory.ReadCases(cases, article, new SearchRow { ParentId = 7, Category = category, StringValue = value });
        // Both length rows use ParentId 7, so they must fill one shared case rather than adding
        // two.
        Read(SearchCategories.LuminaireCaseLengthInMeters, "1.5");
        Read(SearchCategories.LuminaireCaseLengthInMilliMeters, "1500");
        // This row must not add a second case, as Assert.Single below requires.
        Read((SearchCategories)99, "9");
        var luminaireCase = Assert.Single(article.LuminaireCases);
        Assert.Equal("1.5", luminaireCase.DimensionsInMeters);
        Assert.Equal("1500", luminaireCase.DimensionsInMilliMeters);
}
}
