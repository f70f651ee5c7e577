/*
 * Flat row of one user's monthly attendance values, with no logic. Every figure from WorkTime to
 * GPSSign is held as a string, and only UserSign is numeric.
 */
namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// 月考勤汇总的列表模型
    /// </summary>
    public class OAWifiSignFliterMothCellModel
    {

        public string UserName { get; set; }

        public int UserSign { get; set; }

        public string WorkTime { get; set; }

        public string RealWorkTime { get; set; }

        public string SignIn { get; set; }

        public string SignOut { get; set; }

        public string Late { get; set; }

        public string LeaveEarly { get; set; }

        public string Absenteeism { get; set; }

        public string GPSSign { get; set; }
    }
}
