namespace GalmeTor.Evo.Common.Model.DocFix
{
}
