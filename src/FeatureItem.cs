using System;

namespace InfoPathFormsAdministration
{
    /// <summary>
    /// Represent an installed feature for the offline tool
    /// </summary>
    public class FeatureItem : IComparable
    {
        private Guid id;
        private string title;
        
        /// <summary>
        /// Get/Set the ID of the Feature
        /// </summary>
        public Guid ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Get/Set the display title of the feature
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        #region <IComparable>
        /// <summary>
        /// Implement the CompareTo method for the <see cref="IComparable"/> interface. This method is used to sort the collections.
        /// </summary>
        /// <returns>The CompareTo implementation</returns>
        public int CompareTo(object obj)
        {
            // Only FeatureItem instances can be compared. Any other type, including null, falls
            // through to the ArgumentException below.
            if (obj is FeatureItem)
            {
                FeatureItem otherFeature = (FeatureItem)obj;
                int idCompare = ID.CompareTo(otherFeature.ID);
                // Both comparisons are worked out before either is checked, so Title is read even
                // when the IDs already differ.
                int titleCompare = Title.CompareTo(otherFeature.Title);

                // The items order by ID, then by title, so a match (0) needs both to be equal, and
                // a.CompareTo(b) and b.CompareTo(a) have opposite signs.
                return idCompare != 0 ? idCompare : titleCompare;
            }
            throw new ArgumentException("object is not a Temperature");
        }
        #endregion
    }
}
