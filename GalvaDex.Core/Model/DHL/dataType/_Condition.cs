/*
 * One status condition: a code and the text data that goes with it.
 */
namespace GalvaDex.Model.DHL.dataType
{
    public class _Condition
    {
        public string ConditionCode;
        public string ConditionData;
    }
}
