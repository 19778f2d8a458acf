/*
 * Plays console beeps in response to Beep update messages. The handler reads the tone settings
 * from one of three comma-separated text fields or, if all three are empty, from separate numeric
 * fields. It then beeps the requested number of times, with optional pauses between beeps. Pauses
 * are timer waits on the CCR dispatcher rather than thread sleeps. The caller gets its response
 * only after the last beep and pause have finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using W3C.Soap;

namespace  BrataRo.Utils.Beep
{
    [Contract(Contract.Identifier)]
    [DisplayName("BrataRo Beep")]
    [Description("BrataRo Beep")]
    class BeepService : DsspServiceBase
    {
        /// <summary>
        /// State instance exposed through the DSS runtime; this handler neither reads nor changes
        /// it.
        /// </summary>
        [ServiceState]
        BeepState _state = new BeepState();

        /// <summary>
        /// AllowMultipleInstances lets the host create more than one instance of this service.
        /// </summary>
        [ServicePort("/BrataRoBeep", AllowMultipleInstances = true)]
        BeepOperations _mainPort = new BeepOperations();

        public BeepService(DsspServiceCreationPort creationPort) : base(creationPort) 
        {
        }
        /// <summary>
        /// Service Start
        /// </summary>
        protected override void Start()
        {
            base.Start();
        }

        #region Primary Handlers
        /// <summary>
        /// Because the handler is exclusive, no other handler of this service runs while the
        /// iterator waits on a pause, so a long sequence holds up later requests. The text fields
        /// are checked in the order FrequencyDuration, FrequencyDurationDelay,
        /// FrequencyDurationDelayRepeat, and only the first non-empty one is used.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> BeepHandler(Beep update)
        {
            if (!String.IsNullOrEmpty(update.Body.FrequencyDuration))
            {
                int frequency = 0, duration = 0;
                int RepeatCount = update.Body.RepeatCount;
                // A RepeatCount of 0 means one beep, here and in the other branches that read the
                // numeric field.
                if (RepeatCount == 0) { RepeatCount = 1; }
                // Splits at the first comma or space into at most two parts, so "440, 200" gives
                // "440" and " 200", trimmed to frequency 440 and duration 200.
                string[] aryF = update.Body.FrequencyDuration.Split(new char[] { ',', ' ' }, 2);
                frequency = int.Parse(aryF[0].Trim());
                duration = int.Parse(aryF[1].Trim());
                for (int i = 0; i < RepeatCount; i++)
                {
                    // Zero for either value falls back to the parameterless system beep.
                    if (frequency == 0 || duration == 0) Console.Beep();
                    else Console.Beep(frequency, duration);
                }
            }
            else if (!String.IsNullOrEmpty(update.Body.FrequencyDurationDelay))
            {
                int frequency = 0, duration = 0, delay = 0;
                int RepeatCount = update.Body.RepeatCount;
                if (RepeatCount == 0) { RepeatCount = 1; }
                string[] aryFD = update.Body.FrequencyDurationDelay.Split(new char[] { ',' }, 3);
                frequency = int.Parse(aryFD[0].Trim());
                duration = int.Parse(aryFD[1].Trim());
                delay = int.Parse(aryFD[2].Trim());
                for (int i = 0; i < RepeatCount; i++)
                {
                    if (frequency == 0 || duration == 0) Console.Beep();
                    else Console.Beep(frequency, duration);
                    // The delay is in milliseconds; the one-shot receive resumes the loop when the
                    // timeout port fires.
                    if (delay > 0) yield return Arbiter.Receive(false, TimeoutPort(delay), delegate(DateTime signal) { });
                }
            }
            else if (!String.IsNullOrEmpty(update.Body.FrequencyDurationDelayRepeat))
            {
                int frequency = 0, duration = 0, delay = 0;
                int RepeatCount1 = 1;
                string[] ary = update.Body.FrequencyDurationDelayRepeat.Split(new char[] { ',' }, 4);
                frequency = int.Parse(ary[0].Trim());
                duration = int.Parse(ary[1].Trim());
                delay = int.Parse(ary[2].Trim());
                // This branch takes the repeat count from the text itself and does not raise it to
                // 1, so a fourth part of 0 plays nothing.
                RepeatCount1 = int.Parse(ary[3].Trim());
                for (int i = 0; i < RepeatCount1; i++)
                {
                    if (frequency == 0 || duration == 0) Console.Beep();
                    else Console.Beep(frequency, duration);
                    if (delay > 0) yield return Arbiter.Receive(false, TimeoutPort(delay), delegate(DateTime signal) { });
                }
            }
            else
            {
                int RepeatCount = update.Body.RepeatCount;
                if (RepeatCount == 0) { RepeatCount = 1; }
                for (int i = 0; i < RepeatCount; i++)
                {
                    if (update.Body.Frequency == 0 || update.Body.Duration == 0)
                        Console.Beep();
                    else
                        Console.Beep(update.Body.Frequency, update.Body.Duration);
                    if (update.Body.Delay > 0)
                        yield return Arbiter.Receive(false, TimeoutPort(update.Body.Delay), delegate(DateTime signal) { });
                }
            }
            // Posted after the loops, so a success reply means every beep has already played.
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
        }
        #endregion
    }
}
