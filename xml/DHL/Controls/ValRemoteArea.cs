/*
 * A label control that tracks whether the address in the ccodetextEdit and ziptextEdit editors
 * lies in a remote area, according to the service. Both editors share one pair of handlers.
 * Editing either one resets the result to null and hides the layout item, and leaving either one
 * runs Validate. The service is asked only once both fields hold text, and the item is shown only
 * when the service reports a remote area.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using GalvaDex.WebService.Utility;
using System;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;

namespace xml.DHL.Controls
{
    public class ValRemoteArea : LabelControl
    {
        private bool? _isValidated;
        private TextEdit _ccodetextEdit;
        private TextEdit _ziptextEdit;
        private readonly IDHLController _dhlService = Hessian.Create<IDHLController>();

        /// <summary>
        /// 偏远地区验证结果（true-偏远地区；null-已更改未验证）
        /// </summary>
        public bool? IsValidated
        {
            // Validate is only run again while the result is null (changed and not yet checked).
            get { if (!_isValidated.HasValue) Validate(); return _isValidated; }
            set
            {
                _isValidated = value;
                if (!_isValidated.HasValue && layoutControlItem != null)
                {
                    layoutControlItem.Visibility = LayoutVisibility.Never;
                }
            }
        }

        public TextEdit ccodetextEdit
        {
            get => _ccodetextEdit;
            set
            {
                _ccodetextEdit = value;
                if (_ccodetextEdit != null)
                {
                    _ccodetextEdit.Leave += textLeave;
                    _ccodetextEdit.TextChanged += TextTextChanged;
                }
            }
        }
        public TextEdit ziptextEdit
        {
            get => _ziptextEdit;
            set
            {
                _ziptextEdit = value;
                if (_ziptextEdit != null)
                {
                    _ziptextEdit.Leave += textLeave;
                    _ziptextEdit.TextChanged += TextTextChanged;
                }
            }
        }


        private LayoutControlItem _layoutControlItem;
        public LayoutControlItem layoutControlItem
        {
            get =>_layoutControlItem;
            // The item is hidden as soon as it is attached. Validate shows it only on a
            // remote-area hit, and a null result hides it again.
            set
            {
                _layoutControlItem = value;
                _layoutControlItem.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// This handler is wired to both editors, so a change in either one discards the previous
        /// answer.
        /// </summary>
        private void TextTextChanged(object sender, EventArgs e)
        {
            IsValidated = null;
        }
        private void textLeave(object sender, EventArgs e)
        {
            try
            {
                Validate();
            }
            catch { }
        }

        /// <summary>
        /// remote area
        /// </summary>
        public void Validate()
        {
            // Every exception is swallowed here, including an unset editor or a failed service
            // call. A failure then leaves the result null, the same as an unchecked address.
            try
            {
                // If either field is blank, no call is made and the result is left unchanged. For
                // example, text in ccodetextEdit with an empty ziptextEdit keeps the result null
                // after an edit.
                if (!string.IsNullOrWhiteSpace(ccodetextEdit.Text))
                {
                    if (!string.IsNullOrWhiteSpace(ziptextEdit.Text))
                    {
                        // Both values are trimmed before the call, so surrounding spaces are not
                        // sent to the service.
                        if (_dhlService.RemoteArea(ccodetextEdit.Text.Trim(), ziptextEdit.Text.Trim()))
                        {
                            IsValidated = true;
                            layoutControlItem.Visibility = LayoutVisibility.Always;
                        }
                        else
                        {
                            IsValidated = false;
                        }
                    }
                }
            }
            catch { }
        }

    }
}
