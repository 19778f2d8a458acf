using BrataRo.Utils.Beep;
using BeepProxy = BrataRo.Utils.Beep;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using System.Threading;
using System;

namespace BrataRo.Utils.Beep
{
    /// <summary>
    /// System.Console.Beep Wrapper Service
    /// </summary>
    /// <remarks>
    /// The system Console's Beep seems to inherit the priority of the calling thread, and only emits the sound the "highest priority" 
    /// thread to call Beep.
    /// This service wraps that function as a CCR service so that it can be called synchronously and currently returns fairly constant results.
    /// </remarks>
    [DisplayName("BrataRo (Util) Beep")]
    [Description("The BrataRo (Util) Beep Service allows you to play windows simple sound beeps with the ability to choose the frequency, duration, number of repeats and the delay between repeats.")]
    [Contract(Contract.Identifier)]
    class BeepService : DsspServiceBase
    {
        /// <summary>
        /// Service state
        /// </summary>
        [ServiceState]
        BeepState _state = new BeepState();

        /// <summary>
        /// Service port
        /// </summary>
        [ServicePort("/brataro/utils/beep", AllowMultipleInstances = true)]
        private BeepOperations _mainPort = new BeepOperations();

        #region Construction and Initialization

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="creationPort">creation port self</param>
        public BeepService(DsspServiceCreationPort creationPort) : 
                base(creationPort)
        {
        }
        #endregion

        #region Startup
        /// <summary>
        /// Service Start
        /// </summary>
        protected override void Start()
        {
            base.Start();
        }
        #endregion

        #region Handlers

        /// <summary>
        /// Beep Handler
        /// </summary>
        /// <param name="submit">the beep to play</param>
        /// <returns>CCR iterator</returns>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> BeepHandler(Beep submit)
        {
            // The first beep treats only 0 as unset. A negative frequency or duration goes to
            // Console.Beep unchanged, unlike the repeats below.
            System.Console.Beep(submit.Body.Frequency == 0 ? 800 : submit.Body.Frequency, submit.Body.Duration == 0 ? 200 : submit.Body.Duration);
            
            // The loop starts at 1 because the first beep has already played. RepeatCount 3 gives
            // 3 beeps in all, and 0 or less gives one.
            for(int i = 1;i < ((submit.Body.RepeatCount <= 0) ? 1 : submit.Body.RepeatCount);i++)
            {
                // Thread.Sleep blocks the handler thread. Since the handler is exclusive, other
                // Beep messages wait for the whole run.
                Thread.Sleep((submit.Body.Delay <= 0) ? 5 : submit.Body.Delay);
                System.Console.Beep((submit.Body.Frequency <= 0) ? 800 : submit.Body.Frequency, (submit.Body.Duration <= 0) ? 200 : submit.Body.Duration);
            }

            // The reply is sent only after all beeps and delays have finished, so callers can use
            // it to wait for the sound.
            submit.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }
        #endregion
    }
}
