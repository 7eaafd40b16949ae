using GalmeTor.Evo.Common.Model.Dto;

namespace GalmeTor.Evo.Common.Model.Anagrafica.Fix
{
}
