// Stand-in for RevitAPI.dll: line styles kept in memory.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        OST_Lines
    }

    public enum GraphicsStyleType
    {
        Projection,
        Cut
    }

    public class ElementId
    {
    }

    public class Color
    {
        public Color(byte red, byte green, byte blue)
        {
        }
    }

    public class Document
    {
        public Settings Settings { get; } = new Settings();

        /// <summary>
        /// Deletion works outside any transaction here, whereas Revit throws when the document is
        /// modified without an open transaction.
        /// </summary>
        public void Delete(ElementId id) => Settings.Categories.get_Item(BuiltInCategory.OST_Lines).SubCategories.RemoveAll(c => c.Id == id);
    }

    public class Settings
    {
        public Categories Categories { get; } = new Categories();
    }

    public class Categories
    {
        private Category lines = new Category { Name = "Lines" };

        public Category get_Item(BuiltInCategory category) => lines;

        public Category NewSubcategory(Category parent, string name)
        {
            parent.SubCategories.Add(new Category { Name = name });
            return parent.SubCategories[^1];
        }
    }

    public class CategoryNameMap : List<Category>
    {
        public bool Contains(string name) => Exists(c => c.Name == name);

        public Category get_Item(string name) => Find(c => c.Name == name);
    }

    public class Category
    {
        private int[] lineWeights = new int[2];
        public string Name { get; init; }
        public ElementId Id { get; } = new ElementId();
        public Color LineColor { get; set; }
        public CategoryNameMap SubCategories { get; } = new CategoryNameMap();

        public void SetLineWeight(int lineWeight, GraphicsStyleType type) => lineWeights[(int)type] = lineWeight is >= 1 and <= 16 ? lineWeight : throw new ArgumentOutOfRangeException();

        public int GetLineWeight(GraphicsStyleType type) => lineWeights[(int)type];

        public GraphicsStyle GetGraphicsStyle(GraphicsStyleType type) => new GraphicsStyle { GraphicsStyleCategory = this };
    }

    public class GraphicsStyle
    {
        public Category GraphicsStyleCategory { get; init; }
    }

    public class Transaction
    {
        private bool started;

        public Transaction(Document doc, string name)
        {
        }

        public void Start() => started = true;

        public void Commit()
        {
        }

        /// <summary>
        /// Rolling back undoes nothing in this stub, whereas Revit discards every change made since
        /// Start.
        /// </summary>
        public void RollBack()
        {
        }

        public bool HasStarted() => started;
    }
}
