using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase; 
using dssp = Microsoft.Dss.ServiceModel.Dssp; 
using xml = System.Xml;
using W3C.Soap;
using System.Windows.Forms;



namespace BrataRo.Utils.MessageBox
{
    /// <summary>
    /// MessageBox Service
    /// </summary>
    [DisplayName("BrataRo MessageBox")]
    [Description("BrataRo MessageBox")]
    [Contract(Contract.Identifier)]
    class MessageBoxService : DsspServiceBase
    {
        /// <summary>
        /// _state
        /// </summary>
        [ServiceState]
        private MessageBoxState _state = new MessageBoxState();

        /// <summary>
        /// _mainPort
        /// </summary>
        [ServicePort("/BrataRoMessageBox", AllowMultipleInstances=true)]
        private MessageBoxOperations _mainPort = new MessageBoxOperations();
        
        /// <summary>
        /// Default Service Constructor
        /// </summary>
        public MessageBoxService(DsspServiceCreationPort creationPort) : 
                base(creationPort)
        {
        }

        /// <summary>
        /// Service Start
        /// </summary>
        protected override void Start()
        {
            // Listen on the main port for requests and call the appropriate handler.
            base.Start();
        }


        /// <summary>
        /// Handles Show requests
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> ShowHandler(Show update)
        {
            // The response is posted before the box is shown, because MessageBox.Show blocks until
            // the user closes it and the caller would otherwise wait on that.
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            // Handlers are concurrent, so several Show requests can each hold a modal box open at
            // once.
            System.Windows.Forms.MessageBox.Show(update.Body.Message);                        
            yield break;
        }
    }
}
