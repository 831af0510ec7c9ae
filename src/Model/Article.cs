/*
 * Groups one article's luminaire cases in a list that callers append to.
 */
using System.Collections.Generic;
namespace Dial.PlugInComponents.Model
{
public class Article
{
        public List<LuminaireCase> LuminaireCases { get; } = new List<LuminaireCase>();
}
}
