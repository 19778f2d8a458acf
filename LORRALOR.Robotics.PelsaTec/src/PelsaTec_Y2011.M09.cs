/*
 * Defines a message that carries a command, its string arguments and an optional object, plus a
 * public enum of vision calibration states.
 */
using System;
using W3C.Soap;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;

using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using System.ComponentModel; // for DescriptionAttribute
using Microsoft.Dss.Core.DsspHttp;
using System.Windows.Forms;

using Dssp = Microsoft.Dss.ServiceModel.Dssp;

using System.Media; // Allow noises to be made

namespace LORRALOR.Robotics.PelsaTec
{
    public class FromWinformMsg
    {
        private string[] parameters;
        private MsgEnum command;
        private Object oBject;

        public string[] Parameters { get { return parameters; } set { parameters = value;} }
        public MsgEnum Command { get { return command; } set { command = value; } }
        public Object Object { get { return oBject; } set { oBject = value; } }

        /// <summary>
        /// Leaves Object null, so whoever handles a message built this way gets no object payload.
        /// </summary>
        public FromWinformMsg(MsgEnum command, string[] parameters)
        {
            this.Command = command;
            this.Parameters = parameters;
        }
        /// <summary>
        /// Works like the two-argument form but also attaches any object. Nothing is checked, so
        /// Parameters stays null if the caller passes null.
        /// </summary>
        public FromWinformMsg(MsgEnum command, string[] parameters, Object oParam)
        {
            this.Command = command;
            this.Parameters = parameters;
            this.Object = oParam;
        }
        /// <summary>
        /// Lists the commands a message can carry. Because the enum is nested, outside code names
        /// it FromWinformMsg.MsgEnum.
        /// </summary>
        public enum MsgEnum { Loaded, DataCalibrated, Calibrating, Shutdown }
    }
    // External state of the vision system, for use by other services
    public enum Status { Calibrarting, Calibrated }
}
