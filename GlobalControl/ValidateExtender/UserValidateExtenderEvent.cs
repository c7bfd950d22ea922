/*
 * A component that carries the ValidateEvent used by a RegexContext's custom check.
 * ValidateEventArgs lets a handler fail validation by setting Cancel, and optionally set Message.
 */
using System.ComponentModel;



namespace GlobalControl.ValidateExtender
{
    public class UserValidateExtenderEvent:Component
    {
        public event ValidateEvent validateEvent;

        /// <summary>
        /// ValiateMethod invokes this delegate directly. All of its handlers share one args object,
        /// so the last value written to Cancel decides the result.
        /// </summary>
        public ValidateEvent GetvalidateEvent
        {
            get
            {
                return validateEvent;
            }
        }


        private EnterNextControlExtender enterNextControlExtender1;

        private void InitializeComponent()
        {
            this.enterNextControlExtender1 = new GlobalControl.EnterNextControlExtender();
        }
    }
    public class ValidateEventArgs 
    {

        public ValidateEventArgs():this(false)
        {
        }

        public ValidateEventArgs(bool cancel)
        { 
            this.Cancel = cancel; 
        }

        public bool Cancel { get; set; }

        private string message;

        public string Message
        {
            get { return message; }
            set { message = value; }
        }
    }

}
