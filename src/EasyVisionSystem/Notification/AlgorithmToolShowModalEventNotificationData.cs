/*
 * Notification payload for showing an algorithm tool in a modal dialog, with an add-mode flag that
 * defaults to false and a callback for the OK result.
 */
using SysaLix.EVSCore.AlgorithmTools;
using SysaLix.EVSCore.Notification;
using System;

namespace SysaLix.EasyVisionSystem.Notification
{
    class AlgorithmToolShowModalEventNotificationData : INotificationData
    {
        public IAlgorithmTool AlgorithmTool { get; set; }

        public bool IsAddMode { get; set; } = false;

        /// <summary>
        /// 对话框 OK的IAlgorithmTool参数返回
        /// </summary>
        public Action<IAlgorithmTool> OnDialogResultOk { get; set; }
    }
}
