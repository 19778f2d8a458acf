/*
 * Shows pictures in a Windows Forms dialog and drives it from DSSP messages. Start reads an
 * optional "Title" partner, posts creation of the form to the WinForms UI thread, then posts the
 * title change. The SetTitle, ShowImageFile and ShowBitmap handlers check their input, queue the
 * form call on the UI thread through FormInvoke, and log any exception it throws. They reply to
 * the caller at once, without waiting for that call to run. The drop handler clears _form and
 * disposes the form on the UI thread.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.Permissions;
using System.Xml.Serialization;
using W3C.Soap;
using xml = System.Xml;

using Microsoft.Ccr.Core;
using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;

using PictureInterface = BrataRo.Utils.PictureBox;
using System.Windows.Forms;


namespace BrataRo.Utils.PictureBox
{
    /// <summary>
    /// PictureBox Service
    /// </summary>
    [DisplayName("BrataRo (Util) PictureBox Dialog")]
    [Description("BrataRo (Util) PictureBox Dialog service (no description provided)")]
    [Contract(Contract.Identifier)]
    class PictureService : DsspServiceBase
    {
        /// <summary>
        /// state
        /// </summary>
        [ServiceState]
        PictureBoxDialogState _state = new PictureBoxDialogState();

        /// <summary>
        /// main port
        /// </summary>
        [ServicePort("/PictureBox", AllowMultipleInstances=true)]
        PictureBoxDialogOperations _mainPort = new PictureBoxDialogOperations();

        /// <summary>
        /// Assigned on the UI thread by CreateAppForm and read inside the queued delegates. It is
        /// null before creation and after drop; a call on it then throws inside the try block and
        /// is only logged.
        /// </summary>
        PictureBoxForm _form;

        public PictureService(DsspServiceCreationPort creationPort) : 
                base(creationPort)
        {
        }
        
        protected override void Start()
        {
            base.Start();

            /// get the title from the service info
            string title = String.Empty;
            // The title arrives as the Service string of a partner named "Title"; if several
            // partners match, the last one wins.
            foreach (PartnerType p in base.ServiceInfo.PartnerList)
            {
                if (p.Name.Name == "Title")
                {
                    title = p.Service;    
                }
            }

            /// Create the form on the UI thread and attach PictureBoxForm to it
            WinFormsServicePort.Post(
                new RunForm(
                new WinFormConstructor(CreateAppForm)));

            // This is posted after RunForm on the same port. A missing or empty title skips the
            // update entirely.
            if (!String.IsNullOrEmpty(title))
            {
                WinFormsServicePort.Post(new FormInvoke(delegate()
                {
                    try
                    {
                        _form.SetTitle(title);
                    }
                    catch (Exception e)
                    {
                        LogInfo(LogGroups.Console, e.ToString());
                    }
                    return;
                }));
            }
            
        }

        /// <summary>
        /// Runs on the UI thread as the WinFormConstructor. It keeps the form so later delegates
        /// can reach it, and hands the form the main port.
        /// </summary>
        PictureBoxForm CreateAppForm()
        {
            _form = new PictureBoxForm(_mainPort);
            return _form;
        }

        #region DSSP CCR service handlers
        /// <summary>
        /// Default Drop Handler
        /// </summary>
        /// <param name="update"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Teardown)]
        public virtual IEnumerator<ITask> DsspDefaultDropHandler(DsspDefaultDrop update)
        {
            if (_form != null)
            {
                // The reference is copied and the field cleared before disposal is queued, so
                // delegates that run afterwards see null rather than a disposed form.
                PictureBoxForm closingForm = _form;
                _form = null;
                WinFormsServicePort.FormInvoke(
                    delegate()
                    {
                        // The form may already be disposed, for example if the user closed it, so
                        // disposal is not repeated.
                        if (!closingForm.IsDisposed)
                        {
                            closingForm.Dispose();
                        }
                    });
            }
                        
            // see http://msdn.microsoft.com/en-us/library/bb427509.aspx
            DefaultDropHandler(update);
            yield break;
        }
        
        /// <summary>
        /// PictureBox Set Title Handler
        /// </summary>
        /// <param name="update"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> SetTitleHandler(SetTitle update)
        {
            // An empty title is ignored but is still acknowledged below.
            if (!String.IsNullOrEmpty(update.Body.Title))
            {
                WinFormsServicePort.Post(new FormInvoke(delegate()
                {
                    try
                    {
                        _form.SetTitle(update.Body.Title);
                    }
                    catch (Exception e)
                    {
                        LogInfo(LogGroups.Console, e.ToString());
                    }
                    return;
                }));
            }
            // Sent immediately, so a success reply does not mean the title was applied.
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        /// <summary>
        /// PictureBox Show Image File Handler
        /// </summary>
        /// <param name="update"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> ShowImageFileHandler(ShowImageFile update)
        {
            string path;

            if (!String.IsNullOrEmpty(update.Body.FileName))
            {
                path = update.Body.FileName;
                // The name is first tried under the DSS root by plain string concatenation, e.g.
                // RootDir + "store\a.png". If that file exists it is used; otherwise the name is
                // kept as given.
                string alt = Microsoft.Dss.Core.LayoutPaths.RootDir + path;
                if (File.Exists(alt))
                {
                    path = alt;
                }
                // A file that exists in neither place is skipped silently, and the caller still
                // gets the default response.
                if (File.Exists(path))
                {
                    WinFormsServicePort.Post(new FormInvoke(delegate()
                    {
                        try
                        {
                            _form.ShowImageFile(path);
                        }
                        catch (Exception e)
                        {
                            LogInfo(LogGroups.Console, e.ToString());
                        }
                        return;
                    }));
                }
            }
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        /// <summary>
        /// PictureBox Show Bitmap Handler
        /// </summary>
        /// <param name="update"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> ShowBitmapHandler(ShowBitmap update)
        {
            // A Bitmap object takes precedence. Raw bytes are used only when no bitmap is given
            // and both dimensions are positive; Width 0, for example, shows nothing.
            if (update.Body.Bmp != null)
            {
                WinFormsServicePort.Post(new FormInvoke(delegate()
                {
                    try
                    {
                        _form.ShowBitmap(update.Body.Bmp);
                    }
                    catch (Exception e)
                    {
                        LogInfo(LogGroups.Console, e.ToString());
                    }
                }));
            }
            else if ((update.Body.BmpBytes != null) && 
                              (update.Body.Width > 0) && 
                              (update.Body.Height > 0))
            {
                WinFormsServicePort.Post(new FormInvoke(delegate()
                {
                    try
                    {
                        _form.ShowBitmapBytes(update.Body.BmpBytes, update.Body.Width, update.Body.Height);
                    }
                    catch (Exception e)
                    {
                        LogInfo(LogGroups.Console, e.ToString());
                    }
                }));
            }
            // Acknowledged even when neither form of image was usable and nothing was queued.
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        #endregion


    }
}
