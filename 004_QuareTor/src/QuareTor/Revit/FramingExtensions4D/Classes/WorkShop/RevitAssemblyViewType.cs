namespace QuareTor.Revit.FramingExtensions4D.Classes.WorkShop
{
    /// <summary>
    /// The views Revit creates for an assembly.
    /// </summary>
    public enum RevitAssemblyViewType
    {
        INVALID,
        Elevation_Front,
        Elevation_Back,
        Elevation_Left,
        Elevation_Right,
        Plan_Top,
        Plan_Bottom,
        Detail_Section_A,
        Detail_Section_B,
        Plan_Detail,
        Orthographic_3D,
        Parts_List,
        Material_Takeoff
    }

    public static class RevitAssemblyViewTypeExtensions
    {
        public static bool IsDetailSectionA(this RevitAssemblyViewType viewType) => viewType == RevitAssemblyViewType.Detail_Section_A;
        public static bool IsDetailSectionB(this RevitAssemblyViewType viewType) => viewType == RevitAssemblyViewType.Detail_Section_B;
        public static bool IsPlanDetail(this RevitAssemblyViewType viewType) => viewType == RevitAssemblyViewType.Plan_Detail;
    }
}
