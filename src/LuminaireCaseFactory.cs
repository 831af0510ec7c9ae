/*
 * Groups search rows into luminaire cases keyed by each row's parent id and copies their dimension
 * strings onto those cases. Because the cases live in a shared concurrent dictionary, rows with
 * the same parent id update one case object.
 */
using System;
using System.Collections.Concurrent;
using SearchTableWorksEnums;
using Dial.PlugInComponents.Model;
using Dial.Catalogues.SearchTableRx;
namespace Dial.PlugInComponents.Factories
{
public static class LuminaireCaseFactory
{
        #region Public Methods
public static LuminaireCase GetOrAddluminaireCase(ConcurrentDictionary<int, LuminaireCase> luminaireCases, int id)
{
        // Under contention the factory may run more than once, but only one stored case is
        // returned to every caller.
        return luminaireCases.GetOrAdd(id,(di =>
new LuminaireCase()));
}
public static void ReadCases(ConcurrentDictionary<int, LuminaireCase> luminaireCases, Article article, SearchRow searchRow)
{
        var luminaireCase = GetOrAddluminaireCase(luminaireCases,searchRow.ParentId);
        // Prevents the article listing the same case twice when several rows share a parent id.
        if(!article.LuminaireCases.Contains(luminaireCase))
                article.LuminaireCases.Add(luminaireCase);
        ReadValue(searchRow, luminaireCase);
}
        #endregion
        #region Private Methods
            private static void ReadValue(SearchRow searchRow, LuminaireCase luminaireCase)
{
        // Other categories are ignored, and a later row of the same category overwrites the
        // earlier value.
        switch (searchRow.Category)
        {
        case SearchCategories.LuminaireCaseLengthInMeters:
                luminaireCase.DimensionsInMeters = searchRow.StringValue;
                break;
        case SearchCategories.LuminaireCaseLengthInMilliMeters:
                luminaireCase.DimensionsInMilliMeters =searchRow.StringValue;
                break;
        }
}
        #endregion
}
}
