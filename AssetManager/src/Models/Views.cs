/*
 * Builds a list of views by adding each view in the order the given sequence yields it.
 */
using AssetManager.Interfaces;
using System.Collections.Generic;


namespace AssetManager.Models
{
    public class Views : List<IView>
    {
        public Views(IEnumerable<IView> views)
        {
            // Duplicates are kept, and a null sequence throws here.
            foreach (var view in views)
            {
                Add(view);
            }
        }
    }
}
