/*
 * Checks creating and deleting line subcategories against the in-memory stub, and each test starts
 * from an empty Document because xUnit builds a new class instance per test.
 */
using Autodesk.Revit.DB;
using Xunit;
using static HYRevitCode.ElementCreatUtility.LineTypeCreatUtilityMethod;

namespace HYRevitCode.Tests
{
    public class LineTypeTests
    {
        private readonly Document doc = new Document();
        private readonly Color red = new Color(255, 0, 0);

        [Fact]
        public void Create()
        {
            Category line = CreateLineType(doc, "A", red, 3, GraphicsStyleType.Cut).GraphicsStyleCategory;
            Assert.Equal(("A", red, 3), (line.Name, line.LineColor, line.GetLineWeight(GraphicsStyleType.Cut)));
            // Reusing the name "A" is expected to return the same category, with weight 5 stored
            // under the default Projection type.
            Assert.Equal((line, 5), (CreateLineType(doc, "A", red, 5).GraphicsStyleCategory, line.GetLineWeight(GraphicsStyleType.Projection)));
            // A weight of 0 is outside 1 to 16, so the test expects null rather than an exception.
            Assert.Null(CreateLineType(doc, "A", red, 0));
        }

        [Fact]
        public void Delete()
        {
            CreateLineType(doc, "A", red, 1);
            CreateLineType(doc, "B", red, 1);
            DeleteLineType(doc, "A");
            DeleteLineType(doc, "C");
            Assert.Equal("B", Assert.Single(doc.Settings.Categories.get_Item(BuiltInCategory.OST_Lines).SubCategories).Name);
        }
    }
}
