/*
 * Creates, restyles and deletes named subcategories of the Lines category in a Revit document,
 * each in its own transaction. CreateLineType reuses a subcategory that already has the name, sets
 * its colour and line weight, and returns its graphics style for the requested style type. Both
 * methods catch every exception and roll back; create reports failure by returning null, while
 * delete gives no signal.
 */
using Autodesk.Revit.DB;

namespace HYRevitCode.ElementCreatUtility
{
    public static class LineTypeCreatUtilityMethod
    {

        /// <summary>
        /// 创建线型系统样式
        /// </summary>
        public static GraphicsStyle CreateLineType(Document doc, string name, Color color, int widIndex, GraphicsStyleType type = GraphicsStyleType.Projection)
        {
            GraphicsStyle graphicsStyle = null;
            Transaction transaction = new Transaction(doc, "SSD:创建线型系统样式");
            try
            {
                transaction.Start();
                Category category = null;
                Category doc_category = doc.Settings.Categories.get_Item(BuiltInCategory.OST_Lines);

                // An existing subcategory is restyled in place, so its previous colour and weight
                // are overwritten.
                if (doc_category.SubCategories.Contains(name))
                {
                    category = doc_category.SubCategories.get_Item(name);
                }
                else
                {
                    category = doc.Settings.Categories.NewSubcategory(doc_category, name);
                }
                category.LineColor = color;
                // widIndex is a line weight index, and type picks whether the projection or cut
                // weight is set.
                category.SetLineWeight(widIndex, type);
                graphicsStyle = category.GetGraphicsStyle(type);

                transaction.Commit();
            }
            catch
            {
                // Start itself may have thrown, so RollBack is only called on a transaction that
                // actually began.
                if (transaction.HasStarted())
                {
                    transaction.RollBack();
                }
                // Cleared here because graphicsStyle is already assigned when Commit throws.
                graphicsStyle = null;
            }
            return graphicsStyle;
        }


        /// <summary>
        /// 删除线型系统样式
        /// </summary>
        public static void DeleteLineType(Document doc, string name)
        {

            Transaction transaction = new Transaction(doc, "SSD:删除线型系统样式");
            try
            {
                transaction.Start();
                Category doc_category = doc.Settings.Categories.get_Item(BuiltInCategory.OST_Lines);

                // An unknown name changes nothing, and the empty transaction still commits.
                if (doc_category.SubCategories.Contains(name))
                {

                    Category category = doc_category.SubCategories.get_Item(name);
                    doc.Delete(category.Id);
                }
                transaction.Commit();

            }
            catch
            {
                if (transaction.HasStarted())
                {
                    transaction.RollBack();
                }

            }

        }

    }

}
