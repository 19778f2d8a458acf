/*
 * Runs a DSS service that relays GoTo requests to its subscribers. The GoTo handler forwards each
 * request body as a GoToNotify through the subscription manager partner and then acknowledges the
 * sender. Subscribe requests register subscribers with that same manager, and both handlers run
 * exclusively.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.SubscriptionManager;
using BrataRo.Utils.GoTo;
using dssp = Microsoft.Dss.ServiceModel.Dssp;

namespace BrataRo.Utils.GoTo
{
	[Contract("http://schemas.brataro.com/2009/01/brataro.utils.goto.html")]
	[DisplayName("BrataRo GoTo")]
	[Description("BrataRo GoTo Service")]
	public class GoToService : DsspServiceBase
	{
		private GoToState _state = new GoToState();

        
		/// <summary>
		/// AllowMultipleInstances lets several of these services run at once, each with its own
		/// port and subscription manager.
		/// </summary>
		[ServicePort("/GoTo", AllowMultipleInstances=true)]
		private GoToOperations _mainPort = new GoToOperations();
        
        /// <summary>
        /// CreateAlways has the runtime start a subscription manager for this service; both
        /// handlers below depend on it.
        /// </summary>
        [Partner("SubMgr", Contract = "http://schemas.microsoft.com/xw/2005/01/subscriptionmanager.html", CreationPolicy = PartnerCreationPolicy.CreateAlways)]
		private SubscriptionManagerPort _subMgrPort = new SubscriptionManagerPort();

		public GoToService(DsspServiceCreationPort creationPort) : 
				base(creationPort)
		{
		}

		protected override void Start()
		{
			base.Start();
		}

		[ServiceHandler(ServiceHandlerBehavior.Exclusive)]
		public virtual IEnumerator<ITask> GoToHandler(GoTo update)
		{
			// The body is passed on as is and is not stored in the service state; the notification
			// is posted before the acknowledgement.
			SendNotification<GoToNotify>(_subMgrPort, update.Body);
			update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
			yield break;
		}

		[ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {
            SubscribeHelper(_subMgrPort, subscribe.Body, subscribe.ResponsePort);
            yield break;
        }
		
	}
}
