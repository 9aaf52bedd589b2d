/*
 * Shows messages as DevExpress tooltip hints with a type-specific icon at a screen point,
 * defaulting to near the primary screen's lower-right corner. The static constructor builds state
 * shared by all instances: a lazily created ToolTipController, a keyed 48x48 icon collection and
 * the default point. Show fills in a missing location and posts to the captured context, where
 * ShowInternal picks the icon by the type's name and shows the hint.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using SysaLix.EVSLib.Common;
using SysaLix.EVSLib.Message;

namespace SysaLix.EasyVisionSystem.MessageProvider
{
    public class MessageDevToolTipProvider : IMessageProvider
    {
        private static Lazy<ToolTipController> _lazyToolTipContainer;

        private static ToolTipController _toolTipContainer => _lazyToolTipContainer.Value;
        private static ImageCollection _notifyToolTipIcons;
        private static Point _screenRightBottom;

        public MessageMode Mode { get; } = MessageMode.MessageDevToolTip;
        private readonly SynchronizationContext _uiSynchronizationContext;

        static MessageDevToolTipProvider()
        {
            // The factory runs on first access to Value, after the static constructor has filled
            // _notifyToolTipIcons, so the ImageList it assigns already holds the icons.
            _lazyToolTipContainer = new Lazy<ToolTipController>(() =>
            {
                var toolTipContainer = new ToolTipController();
                toolTipContainer.AllowHtmlText = true;
                toolTipContainer.AppearanceTitle.Font = new Font("Tahoma", 10, FontStyle.Bold);
                toolTipContainer.AppearanceTitle.Options.UseFont = true;
                toolTipContainer.AutoPopDelay = 3000;
                toolTipContainer.IconSize = ToolTipIconSize.Small;
                toolTipContainer.ImageIndex = 0;
                toolTipContainer.ImageList = _notifyToolTipIcons;
                toolTipContainer.Rounded = true;

                return  toolTipContainer;
            });
            // This point is 20 pixels in from the bottom-right corner, for example (1900, 1060) on
            // a 1920x1080 screen. It is computed once, so later resolution changes are not picked
            // up.
            _screenRightBottom = new Point(Screen.PrimaryScreen.Bounds.Width - 20, Screen.PrimaryScreen.Bounds.Height - 20);
            _notifyToolTipIcons = new ImageCollection
            {
                ImageSize = new Size(48, 48)
            };

            // Icons are keyed by MessageType names and added in this order, giving Success 0, Info
            // 1, Warn 2 and Error 3.
            _notifyToolTipIcons.Images.Add(GapDetectSystem.Properties.Resources.notify_sucess, MessageType.Success.ToString());
            _notifyToolTipIcons.Images.Add(GapDetectSystem.Properties.Resources.notify_info, MessageType.Info.ToString());
            _notifyToolTipIcons.Images.Add(GapDetectSystem.Properties.Resources.notify_warn, MessageType.Warn.ToString());
            _notifyToolTipIcons.Images.Add(GapDetectSystem.Properties.Resources.notify_error, MessageType.Error.ToString());
        }
        public MessageDevToolTipProvider()
        {
            // The context comes from TPLUtils at construction; if it is null, Show drops every
            // message.
            _uiSynchronizationContext = TPLUtils.GetThreadSynchronizationContext();
        }

        public void Show(MessageEventArgs message)
        {
            if ((string.IsNullOrEmpty(message?.Title) || !message.Mode.HasFlag(Mode)) || _uiSynchronizationContext == null) return;

            // Point's default is (0, 0), so a message aimed at the screen origin is also moved to
            // the corner; the caller's message object is modified.
            if (message.Location == default)
            {
                message.Location = _screenRightBottom;
            }

            _uiSynchronizationContext.Post(ShowInternal, message);
        }

        private void ShowInternal(object data)
        {
            if (data is MessageEventArgs eventArgs)
            {
                if (_toolTipContainer == null)
                {
                    return;
                }
                // A Warn message resolves to index 2; a type with no added key gives -1.
                _toolTipContainer.ImageIndex = _notifyToolTipIcons.Images.Keys.IndexOf(eventArgs.Type.ToString());
                _toolTipContainer.ShowHint(eventArgs.Title, eventArgs.Location);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The tooltip controller and icons are shared by every instance, so they stay.
        }
    }
}
