// Stand-in for the LovePdf SDK's task parameters (see Core/LovePdfApi.cs): only the members the project sets.
using LovePdf.Model.Enums;

namespace LovePdf.Model.TaskParams
{
    public abstract class BaseParams
    {
        /// <summary>
        /// Name of the file DownloadFile writes; ".pdf" is added when missing.
        /// </summary>
        public string OutputFileName { get; set; }
    }

    public class MergeParams : BaseParams
    {
    }

    public class PageNumbersParams : BaseParams
    {
        public int FontSize { get; set; } = 14;

        public FontFamilies FontFamily { get; set; } = FontFamilies.Helvetica;
    }

    public class WatermarkModeText
    {
        public WatermarkModeText(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }

    public class WaterMarkParams : BaseParams
    {
        public WaterMarkParams(WatermarkModeText mode)
        {
            Mode = mode;
        }

        public WatermarkModeText Mode { get; }
    }
}
