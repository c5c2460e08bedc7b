using System;
using System.Windows.Forms;
using BRARERIX.RENVETO.BLL;
using BRARERIX.RENVETO.Entities;

namespace ZenriFen
{
    public partial class ParamFrm : Sunny.UI.UIForm
    {
        ConfigLoadSave configLoadSave;

        IniConfigInfo info;

        /// <summary>
        /// 换道时长，关闭后由主界面读取
        /// </summary>
        public string ChangeABTimeLenth;

        public ParamFrm()
        {
            InitializeComponent();
        }

        private void ParamFrm_Load(object sender, EventArgs e)
        {
            configLoadSave = new ConfigLoadSave(Application.StartupPath + @"\config.ini");
            info = configLoadSave.Load();
            // Set here as well, so closing without saving hands back the stored value.
            ChangeABTimeLenth = info.ChangeABTimeLenth;
            propertyGrid1.SelectedObject = info;
        }

        /// <summary>
        /// 保存事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uibtnSave_Click(object sender, EventArgs e)
        {
            configLoadSave.Save(info);
            ChangeABTimeLenth = info.ChangeABTimeLenth;
            MessageBox.Show("保存成功");
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uibtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
