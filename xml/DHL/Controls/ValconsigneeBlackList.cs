/*
 * Tracks, on a label control, whether the consignee named in one linked text editor is on the
 * service's consignee blacklist. Typing resets IsValidate to null and hides the layout item.
 * Leaving the editor calls Validate, and a positive answer shows the item. A null result is
 * checked again the next time IsValidate is read.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using GalvaDex.WebService.Utility;
using System;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;

namespace xml.DHL.Controls
{
    public class ValconsigneeBlackList : LabelControl
    {
        private bool? _isValidate;
        private LayoutControlItem _layoutControlItem;
        private TextEdit _textEdit;
        private readonly IDHLController _dhlService = Hessian.Create<IDHLController>();

        /// <summary>
        /// 黑名单验证结果（true-在黑名单；null-已更改未验证）
        /// </summary>
        public bool? IsValidate
        {
            // Validate sets true for a listed consignee and false otherwise. Blank text stays null,
            // so such a read queries the service again.
            get { if (!_isValidate.HasValue) Validate(); return _isValidate; }
            set
            {
                _isValidate = value;
                if (!_isValidate.HasValue && layoutControlItem != null)
                {
                    layoutControlItem.Visibility = LayoutVisibility.Never;
                }
            }
        }

        public TextEdit textEdit
        {
            get => _textEdit;
            set
            {
                _textEdit = value;
                if (_textEdit != null)
                {
                    _textEdit.Leave += textLeave;
                    _textEdit.TextChanged += textTextChanged;
                }
            }
        }


        public LayoutControlItem layoutControlItem
        {
            get => _layoutControlItem;
            set
            {
                _layoutControlItem = value;
                // Attaching the item hides it at once, so a non-null item is expected.
                _layoutControlItem.Visibility = LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Runs on every text change, so any earlier answer is dropped and the item stays hidden
        /// until the next check.
        /// </summary>
        private void textTextChanged(object sender, EventArgs e)
        {
            IsValidate = null;
        }
        /// <summary>
        /// Swallows failures so focus can leave the field even when the check throws.
        /// </summary>
        private void textLeave(object sender, EventArgs e)
        {
            try
            {
                Validate();
            }
            catch { }
        }

        public void Validate()
        {
            if (textEdit == null) return;
            var retry = new Common.Repeater.ExceptionRepeater();
            // The check is handed to the repeater with a count of 3. A false answer does not
            // change visibility, because the text change has already hidden the item.
            retry.Run(3, () =>
            {
                if (!string.IsNullOrWhiteSpace(textEdit.Text))
                {

                    if (_dhlService.consigneeblacklist(textEdit.Text.Trim()))
                    {
                        IsValidate = true;
                        layoutControlItem.Visibility = LayoutVisibility.Always;
                    }
                    else
                    {
                        IsValidate = false;
                    }
                }
            });
        }

    }
}
