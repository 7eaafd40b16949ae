using System.Drawing.Imaging;

namespace GalmeTor.Evo.Common.Model.Master
{
}
