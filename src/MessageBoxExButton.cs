/*
 * Holds the settings of one button: its caption, a string Value, help text and whether it acts as
 * the cancel button. Each property reads or writes its own private field, and each accessor hands
 * any exception to DoCatch and rethrows it. Nothing is validated, so the strings start null and
 * IsCancelButton starts false.
 */
using System;
using System.Windows.Forms;

namespace RoutePro3000
{
    public class MessageBoxExButton
    {
        private string text;
        private string value;
        private string helpText;
        private bool isCancelButton;
        public MessageBoxExButton()
        {

        }
        public string Text
        {
            get
            {
                try
                {
                    return text;
                }
                catch (Exception ex)
                {
                    ex.DoCatch(this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // These setters need no this. qualifier because the field names differ from
                    // the value parameter.
                    text = value;
                }
                catch (Exception ex)
                {
                    ex.DoCatch(this, value);
                    throw;
                }
            }
        }
        public string Value
        {
            get
            {
                try
                {
                    // A getter has no implicit value parameter, so this returns the field.
                    return value;
                }
                catch (Exception ex)
                {
                    ex.DoCatch(this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Here the parameter value hides the field, so this. is required; without it
                    // the setter would assign the parameter to itself and leave the field
                    // unchanged.
                    this.value = value;
                }
                catch (Exception ex)
                {
                    // Passes the incoming value, not the stored field.
                    ex.DoCatch(this, value);
                    throw;
                }
            }
        }
        public string HelpText
        {
            get
            {
                try
                {
                    return helpText;
                }
                catch (Exception ex)
                {
                    ex.DoCatch(this);
                    throw;
                }
            }
            set
            {
                try
                {
                    helpText = value;
                }
                catch (Exception ex)
                {
                    ex.DoCatch(this, value);
                    throw;
                }
            }
        }
        public bool IsCancelButton
        {
            get
            {
                try
                {
                    return isCancelButton;
                }
                catch (Exception ex)
                {
                    ex.DoCatch(this);
                    throw;
                }
            }
            set
            {
                try
                {
                    isCancelButton = value;
                }
                catch (Exception ex)
                {
                    ex.DoCatch(this, value);
                    throw;
                }
            }
        }
        
    }
}
