/*
 * Lets the designer turn the Enter key into Tab for any non-form control. Each control's setting
 * is kept in a shared table, and a KeyPress handler moves focus on. SetEnterNext records the flag
 * and adds or removes that handler. GetEnterNext reads the flag back and treats a control with no
 * recorded value as enabled.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace GlobalControl
{
    /// <summary>
    /// Enter键转换Tab键行为
    /// </summary>
    [ProvideProperty("IconAlignment", typeof(Control))]
    [ProvideProperty("EnterNext", typeof(Control))]
    [ToolboxItemFilter("System.Windows.Forms")]
    public class EnterNextControlExtender : Component, IExtenderProvider
    {

        /// <summary>
        /// Maps each extended Control to its EnterNext flag. A value of null means the control has
        /// been seen but no flag has been set yet.
        /// </summary>
        Hashtable items;
        /// <summary>   
        /// Initializes a new instance of the <see cref="EnterNextControlExtender"/> class.   
        /// </summary>   
        public EnterNextControlExtender()
        {
            items = new Hashtable();
        }

        #region IExtenderProvider   
        /// <summary>   
        /// Determine if the specified item extender property can be extended to object.   
        /// </summary>   
        /// <param name="extendee">The object to obtain properties.</param>   
        public bool CanExtend(object extendee)
        {
            // Forms are excluded, so the extender property appears only on child controls.
            return (extendee is Control) && !(extendee is Form);//Form窗体除外   
        }
        #endregion

        #region IconAlignment Properties accessors/mutators.   

        public bool GetEnterNext(Control control)
        {
            if (control == null)
            {
                throw new ArgumentNullException("control");
            }
            EnsurePropertiesExists(control);

            var o = items[control];

            // A control that was never assigned a value reports true.
            return o == null ? true : (bool)o;
        }
        public void SetEnterNext(Control control, bool EnterNext = true)
        {
            Control c = EnsurePropertiesExists(control);
            items[c] = EnterNext;

            // The handler is removed first, so repeated calls with true never attach it twice, and
            // a call with false leaves it detached.
            control.KeyPress -= KeyPress_TextChanged;
            if (EnterNext)
            {
                control.KeyPress += KeyPress_TextChanged;
            }
        }
        private void KeyPress_TextChanged(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only a carriage return triggers the move. The next control is reached by simulating
            // a Tab press.
            if (e.KeyChar == '\r')//ENTER键   
            {
                SendKeys.Send("{TAB}");
                // Marking the key handled stops the control from also processing Enter itself.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Registers the control with a null flag on first sight and returns the same control.
        /// Later lookups can then rely on the key being present.
        /// </summary>
        private Control EnsurePropertiesExists(Control key)
        {
            Control comp;
            if (items.ContainsKey(key))
            {
                comp = key;
            }
            else
            {
                items.Add(key, null);
                comp = key;
            }
            return comp;
        }

        #endregion



    }
}
