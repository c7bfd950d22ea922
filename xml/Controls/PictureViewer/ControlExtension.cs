/*
 * Centres a control inside its parent, or inside another reference control, and re-centres it each
 * time that control changes size; the same control is returned so calls can be chained.
 */
using System.Windows.Forms;

namespace xml.Controls.PictureViewer
{
    /// <summary>
    /// 控件扩展
    /// </summary>
    public static class ControlExtension
    {
        /// <summary>
        /// 控制居中保持
        /// </summary>
        /// <typeparam name="T">具有winfrom Control的类型</typeparam>
        /// <param name="control">要保持中心的控件</param>
        /// <param name="parentControl">如果不是父控件，可以指定另一个控件</param>
        /// <param name="topAdjust">顶部调整量，默认为10</param>
        /// <returns>具有保持中心功能的控件</returns>
        public static T KeepCenter<T>(this T control, Control parentControl = null, int topAdjust = 10) where T : Control
        {
            Control setControl = control;
            // A control with no parent is returned unchanged, and no handler is attached.
            if (setControl?.Parent == null)
            {
                return control;
            }

            parentControl = parentControl ?? control.Parent;
            // The handler stays attached to the reference control, so each KeepCenter call adds
            // one more.
            parentControl.SizeChanged += (s, e) =>
            {
                if (parentControl == null)
                {
                    return;
                }

                // On resize the position is raised by topAdjust: with a 400×300 reference control,
                // a 100×50 control and topAdjust 10, the result is (150, 115).
                System.Drawing.Point point = new System.Drawing.Point(
                    (parentControl.Width - control.Width) / 2,
                    ((parentControl.Height - control.Height) / 2) - topAdjust);

                if (!parentControl.Controls.Contains(control))
                {
                    // When the reference control does not contain the control, the point is
                    // shifted by the reference control's Location, so it is measured from that
                    // control's position.
                    point.Offset(parentControl.Location);
                }

                control.Location = point;
            };

            // The first placement ignores topAdjust, so the same example gives (150, 125) until
            // the first resize.
            System.Drawing.Point center = new System.Drawing.Point(
                    (parentControl.Width - control.Width) / 2,
                    (parentControl.Height - control.Height) / 2);

            if (!parentControl.Controls.Contains(control))
            {
                center.Offset(parentControl.Location);
            }

            control.Location = center;

            return control;
        }
    }
}
