/*
 * Stores one task as JSON in a per-day folder under the application's Temp\DHL directory and
 * removes the folders of other days. Save copies some model fields onto the instance, creates a
 * file name on first use and rewrites that file on every call, and Get reads the file back. Clear
 * deletes old folders on a background task.
 */
using Common.Serializer;
using GalvaDex.Model.DHL;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace xml.DHL.Controls
{
    public class TaskInfo
    {

        /// <summary>
        /// Built once per instance, so a long-lived instance keeps saving into the day folder it
        /// was created on.
        /// </summary>
        private string _dataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Temp\\DHL\\" + DateTime.Now.ToString("yyy") + "\\" + DateTime.Now.ToString("MM") + "\\" + DateTime.Now.ToString("dd") + "\\");
        private string _dataPath;


        public ActionNoteType ActionNote { get; set; }

        public string airwaybill { get; set; }

        public string cemo { get; set; }

        public string CompanyName { get; set; }

        /// <summary>
        /// Pointing this at an existing file lets Get load it. While it is blank, Get returns null
        /// and the next Save creates a new file.
        /// </summary>
        public string DataPath
        {
            get { return _dataPath; }
            set { _dataPath = value; }
        }
        public int index { get; set; }

        public string ReferenceID1 { get; set; }

        /// <summary>
        /// 清除当天以外的数据集
        /// </summary>
        public static void Clear()
        {
            // The caller does not wait for this task, and the empty catch hides any failure, such
            // as a missing Temp\DHL folder.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    string tempPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Temp\\DHL\\");
                    var todayPath =
                        Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                            "Temp\\DHL\\" + DateTime.Now.ToString("yyy") + "\\" + DateTime.Now.ToString("MM") + "\\" + DateTime.Now.ToString("dd") + "\\");


                    string[] childDirs = Directory.GetDirectories(tempPath);
                    DeleteFoldersOutsideToday(todayPath, childDirs);
                }
                catch
                {
                }
            });
        }

        /// <summary>
        /// Works depth first: a folder's children are handled before the folder itself. A folder is
        /// kept only when its path is a substring of today's path. The year and month folders
        /// leading to today therefore survive, and any other year, month or day folder is deleted
        /// with its contents.
        /// </summary>
        public static void DeleteFoldersOutsideToday(string todayPath, string[] childDirs)
        {
            foreach (string item in childDirs)
            {
                DeleteFoldersOutsideToday(todayPath, Directory.GetDirectories(item));
                if (!todayPath.Contains(item))
                {
                    Directory.Delete(item, true);
                }
            }
        }

        public TaskModel Get()
        {
            if (string.IsNullOrWhiteSpace(_dataPath))
            {
                return null;
            }

            return JsonHelper.DeserializeObject<TaskModel>(File.ReadAllText(_dataPath));
        }

        public void Save(TaskModel model)
        {
            ActionNote = model.ActionNote;
            ReferenceID1 = model?.ReferenceID1;
            airwaybill = model?.airwaybill;
            cemo = model?.cemo;

            if (string.IsNullOrWhiteSpace(_dataPath))
            {
                Directory.CreateDirectory(_dataDir);
                var guid = System.Guid.NewGuid().ToString().Replace("-", "") + ".bin";
                var fileName = Path.Combine(_dataDir, guid);
                _dataPath = fileName;
            }

            // FileMode.Create truncates an existing file, so each Save replaces the previous JSON
            // instead of appending to it.
            using (FileStream fs = new FileStream(_dataPath, FileMode.Create))
            {
                var json = JsonHelper.SerializeObject(model);
                StreamWriter sw = new StreamWriter(fs);
                sw.Write(json);
                sw.Close();
            }
        }
    }
}
