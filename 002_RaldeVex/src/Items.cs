/*
 * Four plain data holders with public fields. Each constructor copies its arguments unchanged into
 * the same-named fields, with no checks, and the fields stay writable afterwards.
 */
namespace RaldeVex
{
    /// <summary>
    /// The editions' catalogue entries: plain data, as the lists in the edition classes give it.
    /// </summary>
    public class ItemGroup
    {
        public int Id;
        public string Name;

        public ItemGroup(int id, string name)
        {
            Id = id;
            Name = name;
        }
    }

    public class ItemProduct
    {
        /// <summary>
        /// Group and Index are plain ints; nothing here checks them against an ItemGroup's Id.
        /// </summary>
        public int Group;
        public int Index;
        public string Name;
        /// <summary>
        /// Ratio is an int, unlike Density, so it holds whole numbers only.
        /// </summary>
        public int Ratio;
        public float Density;

        public ItemProduct(int group, int index, string name, int ratio, float density)
        {
            Group = group;
            Index = index;
            Name = name;
            Ratio = ratio;
            Density = density;
        }
    }

    public class ItemHardener
    {
        public int Group;
        public int Index;
        public string Name;
        public float Density;

        public ItemHardener(int group, int index, string name, float density)
        {
            Group = group;
            Index = index;
            Name = name;
            Density = density;
        }
    }

    public class ItemThinner
    {
        public int Group;
        public int Index;
        public string Name;
        public float Density;
        /// <summary>
        /// From and To are kept as given; nothing here keeps From at or below To.
        /// </summary>
        public float From;
        public float To;

        public ItemThinner(int group, int index, string name, float density, float from, float to)
        {
            Group = group;
            Index = index;
            Name = name;
            Density = density;
            From = from;
            To = to;
        }
    }
}
