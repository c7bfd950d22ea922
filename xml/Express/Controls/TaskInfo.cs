/*
 * Keeps a per-order record whose full form is stored as a JSON file under a dated temp folder, and
 * provides two label controls that show the validation state of a text editor. TaskInfo.Save
 * writes the form and remembers its path so Get can read it back. Clear runs in the background and
 * deletes every folder under Temp\Express except the chain leading to today's folder. ucValCompany
 * and ucValComponent share one pattern: SetValidate hooks an editor, typing resets the status to
 * Undo, and leaving the editor or reading the status property runs the supplied check once and
 * recolours the label. A non-blank message from the check marks the value as failed and reveals
 * the bound layout item.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Common.Serializer;
using GalvaDex.Model.Express;
using GalvaDex.WebService.Utility;
using DevExpress.XtraEditors;

namespace xml.Express.Controls
{
    public class TaskInfo
    {
        /// <summary>
        /// Fixed when the instance is constructed, from the current year, month and day; the "yyy"
        /// format pads the year to at least three digits. An object created before midnight keeps
        /// saving into the previous day's folder. Clear works on Temp\Express, not on this Temp\DHL
        /// folder.
        /// </summary>
        private string _dataDir = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, $"Temp\\DHL\\{DateTime.Now.ToString("yyy")}\\{DateTime.Now.ToString("MM")}\\{DateTime.Now.ToString("dd")}\\");


        /// <summary>
        /// 操作备注
        /// </summary>
        public ActionNoteType ActionNote { get; set; }

        /// <summary>
        /// 数据缓存路径
        /// </summary>
        public string DataPath { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public List<Error> Errors { get; set; }

        /// <summary>
        /// 订单序号
        /// </summary>
        public int index { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string orderno { get; set; }

        /// <summary>
        /// 收件人公司
        /// </summary>
        public string receiver_company { get; set; }

        /// <summary>
        /// 客户参考号
        /// </summary>
        public string refno { get; set; }

        /// <summary>
        /// 底层返回结果
        /// </summary>
        public string task_result { get; set; }

        /// <summary>
        /// 快递追踪号
        /// </summary>
        public string trackingno { get; set; }
        
        /// <summary>
        /// sp_refno
        /// </summary>
        public string sp_refno { get; set; }

        /// <summary>
        /// 清理
        /// </summary>
        public static void Clear()
        {
            // Runs on a thread-pool task, so the method returns before any deletion happens and
            // reports no outcome to the caller.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                // Any failure is swallowed, such as Temp\Express not existing or a file being
                // locked, which can leave part of the tree undeleted.
                try
                {
                    var basePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, $"Temp\\Express\\");
                    // Built with a trailing backslash and the same date pattern as the save
                    // folder, so the substring test in Recursive can recognise today's ancestors.
                    var todayPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, $"Temp\\Express\\{DateTime.Now.ToString("yyy")}\\{DateTime.Now.ToString("MM")}\\{DateTime.Now.ToString("dd")}\\");

                    // Full paths of the year-level folders directly under the base.
                    var dirs = Directory.GetDirectories(basePath);
                    Recursive(todayPath, dirs);
                }
                catch { }
            });
        }

        /// <summary>
        /// 递归删除过时的目录
        /// </summary>
        /// <param name="todayPath"></param>
        /// <param name="childDirs"></param>
        public static void Recursive(string todayPath, string[] childDirs)
        {
            // Depth-first: children are handled before their parent, so a parent's subtree has
            // already been visited before the parent is deleted.
            foreach (var childDir in childDirs)
            {
                Recursive(todayPath, Directory.GetDirectories(childDir));
                // A folder is kept only when its full path occurs inside todayPath. Example: with
                // todayPath ...\Express\Y\MM\DD\, the folders ...\Express\Y, ...\Express\Y\MM and
                // ...\Express\Y\MM\DD are substrings and survive. A sibling ...\Express\Y\NN is
                // not a substring and is removed. Folders inside today's folder are not substrings
                // either, so they are deleted too.
                if (!todayPath.Contains(childDir))
                {
                    // The recursive flag removes contained files as well as subfolders.
                    Directory.Delete(childDir, true);
                }
            }
        }

        /// <summary>
        /// 获取当前对象相关表单
        /// </summary>
        /// <returns></returns>
        public ffa_express_dto Get()
        {
            // No form has been saved for this object yet.
            if (string.IsNullOrWhiteSpace(DataPath))
            {
                return null;
            }
            // Reads the JSON text written by Save; a missing or unreadable file throws to the
            // caller.
            return JsonHelper.DeserializeObject<ffa_express_dto>(File.ReadAllText(DataPath));
        }

        /// <summary>
        /// 保存当前对象相关表单
        /// </summary>
        /// <param name="model"></param>
        public void Save(ffa_express_dto model)
        {
            // The summary fields are copied before writing, so they reflect the model even if the
            // write fails; a null model clears all five.
            refno = model?.refno;
            trackingno = model?.trackingno;
            orderno = model?.orderno;
            receiver_company = model?.receiver_company;
            sp_refno = model?.sp_refno;
            // DataPath stays empty until this first save, and the path is chosen once per object;
            // later saves overwrite the same file.
            if (string.IsNullOrWhiteSpace(DataPath))
            {
                if (!System.IO.Directory.Exists(_dataDir))
                {
                    System.IO.Directory.CreateDirectory(_dataDir);
                }
                // A GUID without dashes gives a 32-character name; the .bin extension is used
                // although the content is JSON text.
                var fn = System.Guid.NewGuid().ToString().Replace("-", "") + ".bin";
                var path = System.IO.Path.Combine(_dataDir, fn);
                DataPath = path;
            }
            // FileMode.Create truncates an existing file, so the file holds only the latest model.
            using (var fs = new FileStream(DataPath, FileMode.Create))
            {
                var json = JsonHelper.SerializeObject(model);
                // Closing the writer flushes the JSON before the stream is disposed.
                var sw = new StreamWriter(fs);
                sw.Write(json);
                sw.Close();
            }
        }
    }
    /// <summary>
    /// Label that reports whether the company text in a bound editor passed a caller-supplied
    /// check. It is black and empty while unchecked or blank, green on success, and red with the
    /// check's message on failure.
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public class ucValCompany : LabelControl
    {
        private DevExpress.XtraLayout.LayoutControlItem _layoutControlItem;
        private TextEdit _textEdit;
        private CompanyStatus _companyStatus;
        private Func<string> _func;

        /// <summary>
        /// Reading the status validates lazily while it is still Undo, so a caller gets a settled
        /// result without waiting for the editor's Leave event. Setting it bypasses the check and
        /// only redraws.
        /// </summary>
        public CompanyStatus CompanyStatus
        {
            get
            {
                if (_companyStatus == CompanyStatus.Undo)
                {
                    Validate();
                }
                return _companyStatus;
            }
            set
            {
                _companyStatus = value;
                ShowStatus(_companyStatus);
            }
        }

        private readonly GalvaDex.BLL.Manage.Shipping.Shipper.ISysShipperBLL _sysShipperBLL = Hessian.Create<GalvaDex.BLL.Manage.Shipping.Shipper.ISysShipperBLL>();
        /// <summary>
        /// Must be called before the label does anything useful. It stores the editor, the layout
        /// item to reveal on failure, and the check, which returns an empty or blank string when
        /// the company is accepted. The layout item starts hidden, and either control argument may
        /// be null.
        /// </summary>
        public void SetValidate(TextEdit TextEdit, DevExpress.XtraLayout.LayoutControlItem LayoutControlItem,Func<string> func)
        {
            _textEdit = TextEdit;
            if (_textEdit != null)
            {
                _textEdit.Leave += EditorLeave;
                _textEdit.TextChanged += EditorTextChanged;
            }
            _layoutControlItem = LayoutControlItem;
            if (_layoutControlItem != null)
            {
                _layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            _func = func;
        }

        private void EditorTextChanged(object sender, EventArgs e)
        {
            // Any edit invalidates the previous result and clears the label, so the next Leave or
            // status read runs the check again.
            _companyStatus = CompanyStatus.Undo;
            ShowStatus(_companyStatus);
        }

        private void EditorLeave(object sender, EventArgs e)
        {
            Validate();
        }

        private void Validate()
        {
            // Only an Undo status triggers work, so leaving the editor again without editing does
            // not call the check a second time.
            if (_companyStatus == CompanyStatus.Undo)
            {
                // A missing editor, a missing check or whitespace-only text all count as Blank
                // rather than as failure.
                if (_textEdit == null || string.IsNullOrWhiteSpace(_textEdit.Text) || _func == null)
                {
                    _companyStatus = CompanyStatus.Blank;
                    ShowStatus(_companyStatus);
                    return;
                }

                // The returned text becomes the label's message when it is non-blank.
                var msg= _func.Invoke();
                if (!string.IsNullOrWhiteSpace(msg))
                {
                    _companyStatus = CompanyStatus.UnRegistered;
                    ShowStatus(_companyStatus,msg);
                    return;
                }
                _companyStatus = CompanyStatus.Registered;
                ShowStatus(_companyStatus);
            }
        }

        /// <summary>
        /// Text is always replaced, so Undo, Blank and Registered clear the label, because they
        /// pass no message; only UnRegistered shows the layout item.
        /// </summary>
        private void ShowStatus(CompanyStatus status, string message = "")
        {
            switch (status)
            {
                case CompanyStatus.Undo:
                case CompanyStatus.Blank:
                    Text = message;
                    Appearance.ForeColor = System.Drawing.Color.Black;
                    if (_layoutControlItem != null)
                    {
                        _layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    break;
                case CompanyStatus.Registered:
                    Text = message;
                    Appearance.ForeColor = System.Drawing.Color.Green;
                    if (_layoutControlItem != null)
                    {
                        _layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    break;
                case CompanyStatus.UnRegistered:
                    Text = message;
                    Appearance.ForeColor = System.Drawing.Color.Red;
                    if (_layoutControlItem != null)
                    {
                        _layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Same state machine as ucValCompany, but with Valid and InValid states and a check that
    /// receives the editor itself, so one delegate can serve several editors.
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public class ucValComponent : LabelControl
    {
        private DevExpress.XtraLayout.LayoutControlItem _layoutControlItem;
        private TextEdit _textEdit;
        private ValidateStatus _companyStatus;
        private Func<TextEdit, string> _func;

        /// <summary>
        /// Like CompanyStatus, a read runs the check lazily while Undo, and a write only redraws.
        /// </summary>
        public ValidateStatus ValidateStatus
        {
            get
            {
                if (_companyStatus == ValidateStatus.Undo)
                {
                    Validate();
                }
                return _companyStatus;
            }
            set
            {
                _companyStatus = value;
                ShowStatus(_companyStatus);
            }
        }

        private readonly GalvaDex.BLL.Manage.Shipping.Shipper.ISysShipperBLL _sysShipperBLL = Hessian.Create<GalvaDex.BLL.Manage.Shipping.Shipper.ISysShipperBLL>();
        public void SetValidate(TextEdit TextEdit, DevExpress.XtraLayout.LayoutControlItem LayoutControlItem, Func<TextEdit,string> func)
        {
            _textEdit = TextEdit;
            if (_textEdit != null)
            {
                _textEdit.Leave += EditorLeave;
                _textEdit.TextChanged += EditorTextChanged;
            }
            _layoutControlItem = LayoutControlItem;
            if (_layoutControlItem != null)
            {
                _layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            _func = func;
        }

        private void EditorTextChanged(object sender, EventArgs e)
        {
            // Resetting to Undo here is what makes the next Leave or status read re-run the check.
            _companyStatus = ValidateStatus.Undo;
            ShowStatus(_companyStatus);
        }

        private void EditorLeave(object sender, EventArgs e)
        {
            Validate();
        }

        private void Validate()
        {
            if (_companyStatus == ValidateStatus.Undo)
            {
                if (_textEdit == null || string.IsNullOrWhiteSpace(_textEdit.Text) || _func == null)
                {
                    _companyStatus = ValidateStatus.Blank;
                    ShowStatus(_companyStatus);
                    return;
                }

                // Passing the editor lets the check read its text or other state directly.
                var msg = _func.Invoke(_textEdit);
                if (!string.IsNullOrWhiteSpace(msg))
                {
                    _companyStatus = ValidateStatus.InValid;
                    ShowStatus(_companyStatus, msg);
                    return;
                }
                _companyStatus = ValidateStatus.Valid;
                ShowStatus(_companyStatus);
            }
        }

        /// <summary>
        /// Mirrors ucValCompany.ShowStatus: only InValid reveals the layout item and shows the
        /// message in red.
        /// </summary>
        private void ShowStatus(ValidateStatus status, string message = "")
        {
            switch (status)
            {
                case ValidateStatus.Undo:
                case ValidateStatus.Blank:
                    Text = message;
                    Appearance.ForeColor = System.Drawing.Color.Black;
                    if (_layoutControlItem != null)
                    {
                        _layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    break;
                case ValidateStatus.Valid:
                    Text = message;
                    Appearance.ForeColor = System.Drawing.Color.Green;
                    if (_layoutControlItem != null)
                    {
                        _layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    break;
                case ValidateStatus.InValid:
                    Text = message;
                    Appearance.ForeColor = System.Drawing.Color.Red;
                    if (_layoutControlItem != null)
                    {
                        _layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    break;
            }
        }
    }
}
