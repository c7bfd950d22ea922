using GalvaDex.Model.Garmerex1;
using System.Threading.Tasks;

namespace GalvaDex.Model.Baidu.Aip
{
    /// <summary>
    /// Contract of the translation service and its record of earlier translations.
    /// </summary>
    public interface IBaiduTranslateBLL
    {
        /// <summary>
        /// 获取已有翻译记录，没有时为 null
        /// </summary>
        ffa_translation_record GetTranslationRecord(string source_text);

        /// <summary>
        /// 英译中
        /// </summary>
        Task<TransResultDto> TranslateEnToZh(string text);

        /// <summary>
        /// 保存翻译记录
        /// </summary>
        bool SaveTranslationRecord(ffa_translation_record record);
    }
}
