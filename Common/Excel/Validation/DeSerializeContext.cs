/*
 * Holds the raw cell text, a slot for the converted value of type T, and its own message
 * formatter.
 */
namespace Common.Excel.Validation
{
    public class DeSerializeContext<T> 
    {
        public string Value { get; }

        public T Result { get; set; }

        public MessageFormatter MessageFormatter { get; } = new MessageFormatter();

        public DeSerializeContext(string value)
        {
            Value = value;
        }
    }
}
