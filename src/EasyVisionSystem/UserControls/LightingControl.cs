/*
 * Edits the light channel list of the current project and lets the user switch single channels on
 * and off as a test. InitFormData must run first: it loads the light controller settings, builds
 * and initializes the controller, fills the channel choices and copies the given settings into an
 * internal DTO list that the grid binds to. The grid cells and the add and delete buttons change
 * that list in place, and GetConfigData turns it back into a LightSetting array. Each cell edit
 * raises LightConfigChangedHandler, and the test toggle column calls OpenLight or CloseLight on
 * the controller for the focused row.
 */
using SysaLix.EasyVisionSystem.Dto;
using SysaLix.EasyVisionSystem.Dtos;
using SysaLix.EVSCore.IOController;
using SysaLix.EVSCore.Light;
using SysaLix.EVSCore.Peripheral;
using SysaLix.EVSLib.Message;
using SysaLix.EVSLib.Settings;
using SysaLix.Log;
using SysaLix.PluginCore.Json;
using SysaLix.PluginCore.Plugin;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;


namespace SysaLix.EasyVisionSystem.UserControls
{
    public partial class LightingControl : DevExpress.XtraEditors.XtraUserControl
    {

        // 光源配置
        public event EventHandler LightConfigChangedHandler;

        /// <summary>
        /// Set by InitFormData; LoadLightIOControler reads its Id and IOModel.Id, so it must be
        /// loaded before the controller is built.
        /// </summary>
        private LightControllerSetting _lightControlSetting;
        /// <summary>
        /// 光源控制器
        /// </summary>
        private ILightController _lightController;

        /// <summary>
        /// 光源通道配置
        /// </summary>
        private readonly System.Collections.Generic.List<LightSettingDto> _lightSettings =
            new System.Collections.Generic.List<LightSettingDto>();

        public LightingControl()
        {
            InitializeComponent();
            InitMyComponent();
        }

        private void InitMyComponent( )
        {
            
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            
        }

        protected override void OnHandleDestroyed(EventArgs e )
        {
            base.OnHandleDestroyed(e);
        }
        protected override void OnVisibleChanged(EventArgs e)
        {
            Debug.WriteLine($"LightingControl {this.Name} OnVisibleChanged Trigger,Visible:{this.Visible}");
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// 初始化表单数据
        /// </summary>
        public void InitFormData(LightSetting[] settings )
        {
            // Loaded first because LoadLightIOControler and the channel list below both depend on
            // it.
            _lightControlSetting = ProjectManager.CurrentProject.LoadSetting<LightControllerSetting>(ProjectSettingType.Light);
            _lightController = LoadLightIOControler();
            tipMessage.Text = string.Empty;
            // Init is only tried on a controller that is not yet initialized; if it fails, the
            // controller is kept but the toggle handler will refuse to switch lights.
            if(_lightController!=null)
            {
                if(!_lightController.Initialized)
                {
                    if(!_lightController.Init())
                    {
                        tipMessage.Text = "光源控制器初始化失败,光源类型:" + _lightControlSetting.Id;
                        LoggerHelper.Error(tipMessage.Text);
                    }
                }
            }
            else
            {
                // Reached when the factory has no controller for this Id.
                tipMessage.Text = "光源类型未配置或初始化失败，光源类型: " + _lightControlSetting.Id; 
            }
            //使用外部IO使能
            System.Collections.Generic.List<NameValueDto>  triggerChannels = new System.Collections.Generic.List<NameValueDto>();
            // With IO control, the channel choices are the IO ports whose event type is
            // PhaseCamera and whose Mode is 1, each valued by its port number.
            if (_lightControlSetting.ControlByIO)
            {
               IOControlSetting ioControlSetting = ProjectManager.CurrentProject.LoadSetting<IOControlSetting>(ProjectSettingType.IOControl);
               var ioList = ioControlSetting.Ports.Where(x => x.EventType == IOPortEventType.PhaseCamera && x.Mode == 1).Select(x => new NameValueDto( x.Name ,(int)x.Port));
                triggerChannels.AddRange(ioList);
            }
            // Fallback when IO control is off or no port matched: numbered channels, e.g. Channels
            // = 3 gives 通道1, 通道2, 通道3 with values 0, 1, 2; Channels of 0 or less leaves the list
            // empty.
            if (triggerChannels.Count == 0)
            {
                for (int i = 0; i < _lightControlSetting.Channels; i++)
                {
                    triggerChannels.Add(new NameValueDto($"通道{i + 1}", i));
                }
            }


            repositoryItemLookUpChannel.DataSource = triggerChannels;
            // Both members are Value, so the cell shows the port number or index; the name appears
            // only in the dropdown's own columns.
            repositoryItemLookUpChannel.DisplayMember = "Value"; 
            repositoryItemLookUpChannel.ValueMember = "Value"; 

            // Cleared rather than replaced because the field is readonly and is the grid's data
            // source; without it repeated calls would append duplicates.
            this._lightSettings.Clear();
            var dtos = GetLightSettingDtos(settings);
            _lightSettings.AddRange(dtos); 
            BindGridData();
        }

        private void BindGridData()
        {
            // A plain List raises no change notifications, so after adding or removing rows the
            // grid is rebound and refreshed to show them.
            this.gridLightingChanel.DataSource = _lightSettings;
            this.gridLightingChanelView.RefreshData();
            this.gridLightingChanelView.BestFitColumns();
        }

        public LightSetting[] GetConfigData()
        {
            return GetLightSettings(_lightSettings.ToArray());
        }
    

        private ILightController LoadLightIOControler()
        {
         
            // The IO controller is fetched first and only handed over when the light controller
            // derives from BaseIOLightController.
            var ioController = PluginManager.Instance.GetFactory<IIOControllerFactory>().GetController(_lightControlSetting.IOModel.Id);
          
            ILightController controller = PluginManager.Instance.GetFactory<ILightControllerFactory>().GetController(_lightControlSetting.Id);
            // A null result makes InitFormData show the unconfigured-type message.
            if (controller == null)
            {
                return null;
            }
            controller.Config(_lightControlSetting);
            // An IO-driven light is switched through the IO card.
            if (controller is BaseIOLightController ioLightController)
            {
                ioLightController.IOController = ioController;
            }

            return controller;
        }

      

        /// <summary>
        /// 转换
        /// </summary>
        /// <param name="dtos"></param>
        /// <returns></returns>
        private LightSetting[] GetLightSettings(LightSettingDto[] dtos)
        {
            if (dtos == null)
            {
                return new LightSetting[0];
            }

            LightSetting[] settings = new LightSetting[dtos.Length];

            for (int i = 0; i < dtos.Length; i++)
            {
                // Each DTO is stored in a LightSetting slot, so LightSettingDto must be assignable
                // to LightSetting.
                settings[i] = dtos[i].SerializingClone<LightSettingDto>();
            }

            return settings;
        }

        /// <summary>
        /// 光源通道集合
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        private LightSettingDto[] GetLightSettingDtos(LightSetting[] settings)
        {
            // Null input yields an empty array, so InitFormData with null shows an empty grid.
            if (settings == null)
            {
                return new LightSettingDto[0];
            }

            LightSettingDto[] dtos = new LightSettingDto[settings.Length];

            for (int i = 0; i < settings.Length; i++)
            {
                dtos[i] = new LightSettingDto(settings[i]);
            }

            return dtos;
        }

        private void GridLightingChanelView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            Debug.WriteLine("GridLightingChanelView_CellValueChanged Trigger");
            // Every cell edit raises the change event, including the IsOpen test column.
            OnLightConfigChangedHandler();
        }

        /// <summary>
        /// 预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemToggleSwitchLight_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The sender is the in-place editor created from the repository item, not the
                // repository item itself.
                if (!(sender is DevExpress.XtraEditors.ToggleSwitch toggleSwitch))
                    return;
                
                if (this._lightController == null || !this._lightController.Initialized)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("操作失败，光源控制器尚未初始化！", "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The row handle is used directly as a list index, which holds because sorting and
                // filtering are disabled on this view; a negative handle falls back to the last
                // data row.
                int rowIndex = gridLightingChanelView.FocusedRowHandle;
                rowIndex = rowIndex < 0 ? this.gridLightingChanelView.DataRowCount - 1 : rowIndex;
                
                var lightSettingDto = _lightSettings[rowIndex] ;
                bool isOpen = toggleSwitch.IsOn;
                if (isOpen)
                {
                    this._lightController.OpenLight(lightSettingDto.Channel, lightSettingDto.Brightness);
                    // The editor's Tag mirrors the switch state as 1 for on and 0 for off.
                    toggleSwitch.Tag = 1;
                }
                else
                {
                    _lightController.CloseLight(lightSettingDto.Channel);
                    toggleSwitch.Tag = 0;
                }

                Debug.WriteLine($"光源通道:{lightSettingDto.Channel} {(isOpen ? "打开":"关闭")}");
                MessageCenter.Instance.Success($"光源通道:{lightSettingDto.Channel} {(isOpen ? "打开" : "关闭")}");
            }
            catch(Exception ex)
            {
                // Errors from the controller or from a bad row index are shown to the user instead
                // of propagating.
                DevExpress.XtraEditors.XtraMessageBox.Show("操作出错:" + ex.Message, "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
  
        private void BtnAddLighting_Click(object sender, EventArgs e)
        {
            try
            {
                // The new row gets the DTO's default values and goes at the end of the list.
                _lightSettings.Add(new LightSettingDto());
                this.BindGridData();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("操作出错:" + ex.Message, "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        private void BtnDeleteLighting_Click(object sender, EventArgs e)
        {
            try
            {
                // Without this guard an empty grid would give index DataRowCount - 1 = -1 and
                // RemoveAt would throw.
                if (_lightSettings.Count == 0)
                    return; 
                var index = this.gridLightingChanelView.FocusedRowHandle;
                // Same fallback as the toggle handler: with no focused row the last row is
                // removed.
                index = index < 0 ? this.gridLightingChanelView.DataRowCount-1: index; 
                _lightSettings.RemoveAt(index);
                this.BindGridData();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("操作出错:" + ex.Message, "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        protected virtual void OnLightConfigChangedHandler()
        {
            LightConfigChangedHandler?.Invoke(this, EventArgs.Empty);
        }

    }
}
