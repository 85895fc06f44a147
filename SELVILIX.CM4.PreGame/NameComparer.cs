/*
 * Compares two items by their display names, ignoring case, and picks Person, Stadium or Club by
 * the exact type of the first argument.
 */
using System;
using System.Collections;

namespace SELVILIX.CM4.PreGame
{
    /// <summary>
    /// Comparer for combobox and listboxes that support sorting
    /// </summary>
    public class NameComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            // The match is on the exact type, so a subclass of Person falls through; y is cast to
            // x's type, so mixing types throws InvalidCastException.
            if (x.GetType().Equals(typeof(Person)))
            {
                return (new CaseInsensitiveComparer()).Compare(((Person)x).FullName,
                    ((Person)y).FullName);
            }
            else  if (x.GetType().Equals(typeof(Stadium)))
            {
                return (new CaseInsensitiveComparer()).Compare(((Stadium)x).StadiumName,
                    ((Stadium)y).StadiumName);
            }
             else  if (x.GetType().Equals(typeof(Club)))
            {
                return (new CaseInsensitiveComparer()).Compare(((Club)x).Name,
                    ((Club)y).Name);
           }
            // Any other type compares as equal.
            return 0;
        }
    }
}
