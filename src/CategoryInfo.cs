namespace GetData
{
    /// <summary>
    /// 类目 (bound by member name in the category lists)
    /// </summary>
    public class CategoryInfo
    {
        public int Id { get; set; }

        public int ParentId { get; set; }

        public string Name { get; set; }

        public string Link { get; set; }
    }

    /// <summary>
    /// 类目, with the name of its group
    /// </summary>
    public class CategoryInfo2 : CategoryInfo
    {
        public string ParentName { get; set; }
    }
}
