/*
 * Reads rows shaped "parentId,category,value" from the arguments and passes each to
 * LuminaireCaseFactory.ReadCases with one shared case dictionary and article, then prints every
 * collected case's meter and millimeter lengths.
 */
#:project ../src/Dial.PlugInComponents.csproj
using System.Collections.Concurrent;
using Dial.Catalogues.SearchTableRx;
using Dial.PlugInComponents.Factories;
using Dial.PlugInComponents.Model;
using SearchTableWorksEnums;
var cases = new ConcurrentDictionary<int, LuminaireCase>();
var article = new Article();
foreach (var row in args)
{
        // The limit of three keeps any further commas inside the value in parts[2]; int.Parse and
        // Enum.Parse throw on a malformed id or category name.
        var parts = row.Split(',', 3);
        LuminaireCaseFactory.ReadCases(cases, article, new SearchRow { ParentId = int.Parse(parts[0]), Category = Enum.Parse<SearchCategories>(parts[1]), StringValue = parts[2] });
}
foreach (var luminaireCase in article.LuminaireCases)
        Console.WriteLine($"{luminaireCase.DimensionsInMeters} m, {luminaireCase.DimensionsInMilliMeters} mm");
