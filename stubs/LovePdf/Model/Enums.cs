// Stand-in for the LovePdf SDK's font family enum (see Core/LovePdfApi.cs).
namespace LovePdf.Model.Enums
{
    public enum FontFamilies
    {
        Helvetica
    }
}
