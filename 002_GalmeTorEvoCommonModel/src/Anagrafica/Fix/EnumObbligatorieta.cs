using GalmeTor.Evo.Common.Model.Anagrafica.Annotations;
using GalmeTor.Evo.Common.Model.Dto;
using GalmeTor.Evo.Core.Data.Date;
using GalmeTor.Evo.Core.Data.Text;

namespace GalmeTor.Evo.Common.Model.Anagrafica.Fix
{
}
