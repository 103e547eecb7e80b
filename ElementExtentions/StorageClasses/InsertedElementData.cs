namespace RalbeMex.ElementExtentions.StorageClasses
{
    using RalbeMex.Utilities;
    using Autodesk.Revit.DB;
    using System.Collections.Generic;
    using System.Linq;


    /// <summary>
    /// Contains the elements that have been inserted,
    /// each together with the element it was inserted from.
    /// </summary>
    /// 
    public class InsertedElementData
    {
        /// <summary>
        /// The items store
        /// </summary>
        public List<InsertedElementDataItem> Items;

        /// <summary>
        /// Initializes a new instance of the <see cref="InsertedElementData"/> class.
        /// </summary>
        public InsertedElementData()
        {
            this.Items = new List<InsertedElementDataItem>();
        }

        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// 
        /// <param name="RelatedElement">the element from which we inserted the new one</param> 
        /// <param name="InsertedElement">The inserted element.</param> 
        /// 
        /// <returns> the  resulting new Item</returns>
        ///
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem newItem = new InsertedElementDataItem();
            newItem.RelatedElement = RelatedElement;
            newItem.InsertedElement = InsertedElement;
            // Goes through the other overload so the null-list check also applies here.
            this.AddItem(newItem);
            return newItem;
        }

        /// <summary>
        /// Adds the item.
        /// </summary>
        /// 
        /// <param name="item">The item.</param>
        ///  
        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field and can be set to null from outside, so it is re-created
            // here.
            if (Items == null) { this.Items = new List<InsertedElementDataItem>(); }
            this.Items.Add(item);
        }

        /// <summary>
        /// Deletes the specified element, searched by uniqueID. 
        /// </summary>
        /// 
        /// <param name="Inserted">The inserted.</param> 
        ///  
        public void Delete(Element Inserted)
        {  
            // If the list is null, nothing is removed.
            if (Items != null)
            {
                foreach (InsertedElementDataItem item in Items)
                {
                    // Entries match by UniqueId, not by object reference.
                    if(item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Leaving the loop right after Remove is required, because continuing a
                        // foreach over a List after changing it throws. Only the first matching
                        // entry is removed, and any duplicates stay.
                        break;
                    }
                }
                
            }
        }

    }

}
