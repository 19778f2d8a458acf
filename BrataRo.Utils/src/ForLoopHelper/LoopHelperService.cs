/*
 * Runs for-loops as a DSS service whose indexes reach subscribers as notifications sent through
 * the subscription manager partner. StartLoop stores a range, notifies the first index, and each
 * later Next request moves one step and notifies the next index, flagging the last one.
 * StartConcurrentLoop and StartMultiLoop send every index or index combination in one burst and
 * switch sequential mode off, so Next has no effect until another StartLoop arrives. Every handler
 * is Exclusive, so no two handlers touch the shared index fields at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.SubscriptionManager;
using BrataRo.Utils.ForLoopHelper;

namespace BrataRo.Utils.ForLoopHelper
{
    [DisplayName("BrataRo ForLoop")]
	[Description("BrataRo ForLoop service (no description provided)")]
	[Contract("http://schemas.brataro.com/2009/02/brataro.utils.forloophelper.html")]
    class LoopHelperService : DsspServiceBase
    {
        [ServiceState]
		private ForLoopHelperState _state = new ForLoopHelperState();
        /// <summary>
        /// Range and position shared by StartLoop and Next; the bulk handlers overwrite the start
        /// and end values but never read them back through Next.
        /// </summary>
        private int _startIndex;
        private int _currentIndex;
        private int _endIndex;
        /// <summary>
        /// True only after StartLoop; Next advances nothing while it is false, including before any
        /// start request.
        /// </summary>
        private bool _IsSequentialMode;
        
		/// <summary>
		/// AllowMultipleInstances lets several loop services run side by side, each with its own
		/// range and position fields.
		/// </summary>
		[ServicePort("/ForLoop", AllowMultipleInstances = true)]
		private ForLoopHelperOperations _mainPort = new ForLoopHelperOperations();

        [SubscriptionManagerPartner]
		private SubscriptionManagerPort _subMgrPort = new SubscriptionManagerPort();

        
        public LoopHelperService(DsspServiceCreationPort creationPort)
            : base(creationPort)
        {
        }
        /// <summary>
        /// No setup of its own: until a start request arrives, the indexes stay 0 and sequential
        /// mode stays false.
        /// </summary>
        protected override void Start()
        {
            base.Start();
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {
            // Adds the caller to the subscription manager, which then receives each LoopNotify and
            // MultiLoopNotify sent below.
            SubscribeHelper(_subMgrPort, subscribe.Body, subscribe.ResponsePort);
            yield break;
        }
        
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> StartLoopHandler(StartLoop update)
        {
            // Set first, so a StartLoop arriving after a bulk loop turns stepping back on.
            _IsSequentialMode = true;
            if (string.IsNullOrEmpty(update.Body.StartEndString))
            {
                _startIndex = update.Body.StartIndex;
                _endIndex = update.Body.EndIndex;
            }
            else
            {
                // A string such as "3, 5" splits into "3" and " 5", which Trim and Parse turn into
                // start 3 and end 5. Only a comma separates here, unlike the concurrent handler.
                String[] indexes = update.Body.StartEndString.Split(new char[]{','},2);
                _startIndex = Int32.Parse(indexes[0].Trim());
                _endIndex = Int32.Parse(indexes[1].Trim());
            }

            _currentIndex = _startIndex;

            // With start above end nothing is sent, and later Next requests send nothing either.
            if (_currentIndex <= _endIndex)
            {
                LoopResponse newLoopResponse = new LoopResponse();
                newLoopResponse.Index = _currentIndex;
                // A one-item range such as "4,4" sends index 4 already flagged as ended.
                newLoopResponse.IsEnded = _currentIndex == _endIndex;
                SendNotification<LoopNotify>(_subMgrPort, newLoopResponse);
            }
            // We Posts a DefaultUpdateResponseType instance 
            // to the response port to indicate successful 
            // processing of the update
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);

            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> NextLoopHandler(Next update)
        {
            // This guard keeps the position from passing end + 1. With range 3..5, Next sends 4,
            // then 5 flagged ended, then moves to 6 and sends nothing; any further Next leaves it
            // at 6.
            if (_IsSequentialMode && _currentIndex <= _endIndex)
            {
                _currentIndex++;
                // Checked again after the increment, because the step past the last index must not
                // send a notification.
                if (_currentIndex <= _endIndex)
                {
                    LoopResponse newLoopResponse = new LoopResponse();
                    newLoopResponse.Index = _currentIndex;
                    if (_currentIndex == _endIndex)
                        newLoopResponse.IsEnded = true;
                    else
                        newLoopResponse.IsEnded = false;
                    SendNotification<LoopNotify>(_subMgrPort, newLoopResponse);
                }
            }
            // We Posts a DefaultUpdateResponseType instance 
            // to the response port to indicate successful 
            // processing of the update
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);

            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> StartConcurrentLoopHandler(StartConcurrentLoop replace)
        {
            // Turns off stepping, so Next calls after this burst do nothing.
            _IsSequentialMode = false;
            if (string.IsNullOrEmpty(replace.Body.StartEndString))
            {
                _startIndex = replace.Body.StartIndex;
                _endIndex = replace.Body.EndIndex;
            }
            else
            {
                // Splits on a comma or a space, at most two parts: "3 5" and "3, 5" both give
                // start 3 and end 5 after Trim.
                String[] indexes = replace.Body.StartEndString.Split(new char[] { ',' , ' '}, 2);
                if(indexes.Length == 2)
                {
                    Int32 start = 0;
                    Int32 end = 0;
                    // A part that does not parse becomes 0, so "x,4" runs 0..4.
                    if(Int32.TryParse(indexes[0].Trim(),out start))
                        _startIndex = start;
                    else
                        _startIndex = 0;
                    if(Int32.TryParse(indexes[1].Trim(),out end))
                        _endIndex = end;
                    else
                        _endIndex = 0;
                }
                else
                {
                    // A string with no separator gives one part, so the range becomes 0..0 and
                    // exactly one notification, for index 0, is sent.
                    _startIndex = 0;
                    _endIndex = 0;
                }
            }

            // Sends the whole range at once, one LoopNotify per index; for range 2..4 that is
            // three notifications, 2, 3 and 4. Start above end sends none.
            for (int i = _startIndex; i <= _endIndex; i++)
            {
                LoopResponse newLoopResponse = new LoopResponse();
                newLoopResponse.Index = i;
                // IsEnded stays false on every notification here, including the last index.
                newLoopResponse.IsEnded = false;
                
                SendNotification<LoopNotify>(_subMgrPort, newLoopResponse);
            }
            // We Posts a DefaultReplaceResponseType instance 
            // to the response port to indicate successful 
            // processing of the replace
            replace.ResponsePort.Post(DefaultReplaceResponseType.Instance);

            yield break;
        }


        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> StartMultiLoopHandler(StartMultiLoop replace)
        {
            // Like the concurrent handler, this leaves Next with nothing to advance.
            _IsSequentialMode = false;

            // Ranges whose string is empty keep 0..0 and are never looped over, since the nested
            // loops below test the strings and not these values.
            int start1 = 0, end1 = 0,start2 = 0, end2 = 0, start3 = 0, end3 = 0, start4 = 0, end4 = 0, start5 = 0, end5 = 0;
        
            if(!string.IsNullOrEmpty(replace.Body.StartEndString1))
            {
                // Each string takes the same "start,end" form as StartLoop, such as "1, 2" for
                // 1..2, parsed with Int32.Parse.
                string[] indexes = replace.Body.StartEndString1.Split(new char[] { ',' }, 2);
             
                start1 = Int32.Parse(indexes[0].Trim());
                end1 = Int32.Parse(indexes[1].Trim());
            }
            
            if(!string.IsNullOrEmpty(replace.Body.StartEndString2))
            {
                string[] indexes = replace.Body.StartEndString2.Split(new char[] { ',' }, 2);
             
                start2 = Int32.Parse(indexes[0].Trim());
                end2 = Int32.Parse(indexes[1].Trim());
            }
            
            if(!string.IsNullOrEmpty(replace.Body.StartEndString3))
            {
                string[] indexes = replace.Body.StartEndString3.Split(new char[] { ',' }, 2);
             
                start3 = Int32.Parse(indexes[0].Trim());
                end3 = Int32.Parse(indexes[1].Trim());
            }
            
            if(!string.IsNullOrEmpty(replace.Body.StartEndString4))
            {
                string[] indexes = replace.Body.StartEndString4.Split(new char[] { ',' }, 2);
             
                start4 = Int32.Parse(indexes[0].Trim());
                end4 = Int32.Parse(indexes[1].Trim());
            }
            
            if(!string.IsNullOrEmpty(replace.Body.StartEndString5))
            {
                string[] indexes = replace.Body.StartEndString5.Split(new char[] { ',' }, 2);
             
                start5 = Int32.Parse(indexes[0].Trim());
                end5 = Int32.Parse(indexes[1].Trim());
            }
            
            // One response object is shared by every notification in this call; each send follows
            // a fresh write of the indexes that apply at that depth.
            MultiLoopResponse newLoopResponse = new MultiLoopResponse();

            // Nesting follows the strings in order and stops at the first empty one: with strings
            // 1 and 3 set but 2 empty, only Index1 is looped and range 3 is ignored. An empty
            // string 1 sends nothing at all.
            if(!String.IsNullOrEmpty(replace.Body.StartEndString1))
            {
                for (int a1 = start1; a1 <= end1; a1++)
                {
                    if (!String.IsNullOrEmpty(replace.Body.StartEndString2))
                    {
                        for (int a2 = start2; a2 <= end2; a2++)
                        {
                            if (!String.IsNullOrEmpty(replace.Body.StartEndString3))
                            {
                                for (int a3 = start3; a3 <= end3; a3++)
                                {
                                    if (!String.IsNullOrEmpty(replace.Body.StartEndString4))
                                    {
                                        for (int a4 = start4; a4 <= end4; a4++)
                                        {
                                            if (!String.IsNullOrEmpty(replace.Body.StartEndString5))
                                            {
                                                // The count of notifications is the product of the
                                                // range lengths in use: "1,2" and "0,2" alone give 2
                                                // × 3 = 6, ordered with the last range changing
                                                // fastest.
                                                for (int a5 = start5; a5 <= end5; a5++)
                                                {
                                                    newLoopResponse.Index1 = a1;
                                                    newLoopResponse.Index2 = a2;                
                                                    newLoopResponse.Index3 = a3;                
                                                    newLoopResponse.Index4 = a4;                
                                                    newLoopResponse.Index5 = a5;                

                                                    SendNotification<MultiLoopNotify>(_subMgrPort, newLoopResponse);
                                                }                
                                            }
                                            else
                                            {
                                                // At depth four the fifth index is not written, so
                                                // it keeps whatever the shared response already
                                                // holds.
                                                newLoopResponse.Index1 = a1;
                                                newLoopResponse.Index2 = a2;                
                                                newLoopResponse.Index3 = a3;                
                                                newLoopResponse.Index4 = a4;                

                                                SendNotification<MultiLoopNotify>(_subMgrPort, newLoopResponse);                            
                                            }
                                        }
                                    }
                                    else
                                    {
                                        newLoopResponse.Index1 = a1;
                                        newLoopResponse.Index2 = a2;                
                                        newLoopResponse.Index3 = a3;                

                                        SendNotification<MultiLoopNotify>(_subMgrPort, newLoopResponse);                            
                                    }
                                }
                            }
                            else
                            {
                                // Only the first two indexes are written at this depth; the rest
                                // are left as they stand on the shared response.
                                newLoopResponse.Index1 = a1;
                                newLoopResponse.Index2 = a2;                

                                SendNotification<MultiLoopNotify>(_subMgrPort, newLoopResponse);                            
                            }
                        }
                    }
                    else
                    {
                        // With only the first range set, each notification carries just Index1,
                        // one per value from start1 to end1.
                        newLoopResponse.Index1 = a1;

                        SendNotification<MultiLoopNotify>(_subMgrPort, newLoopResponse);
                    }
                }
                
            }
            // We Posts a DefaultReplaceResponseType instance 
            // to the response port to indicate successful 
            // processing of the replace
            replace.ResponsePort.Post(DefaultReplaceResponseType.Instance);

            yield break;
        }
    }
}
