// Example client of the BrataRo.Utils services. It takes a Stack as a partner and creates a
// ForLoopHelper through the constructor's port, and uses both through their proxy ports;
// the node hands each operation on to the service in the service's own types and brings the
// answer back, converted by the transforms.
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using stack = BrataRo.Utils.Stack.Proxy;
using forloop = BrataRo.Utils.ForLoopHelper.Proxy;

namespace BrataRo.Examples.Client
{
    public sealed class Contract
    {
        public const string Identifier = "http://schemas.example.org/2009/brataro.examples.client.html";
    }

    public class ClientOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop>
    {
    }

    [Contract(Contract.Identifier)]
    class ClientService : DsspServiceBase
    {
        [ServicePort("/BrataRoClient")]
        private ClientOperations _mainPort = new ClientOperations();

        [Partner("Stack", Contract = stack.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExistingOrCreate)]
        private stack.StackOperations _stackPort = new stack.StackOperations();

        // The loop the client creates, reached at the address the constructor answers.
        private forloop.ForLoopHelperOperations _loopPort;

        // The loop's notifications arrive here, in the proxy's types.
        private forloop.ForLoopHelperOperations _loopNotify = new forloop.ForLoopHelperOperations();

        public ClientService(DsspServiceCreationPort creationPort)
            : base(creationPort)
        {
        }

        protected override void Start()
        {
            base.Start();
            SpawnIterator(Run);
        }

        /// <summary>
        /// Pushes three values and pops them back (last in, first out), then creates the loop,
        /// subscribes to it and runs it from 1 to 3, logging each index it notifies.
        /// </summary>
        IEnumerator<ITask> Run()
        {
            foreach (string value in new string[] { "one", "two", "three" })
            {
                stack.PushRequest push = new stack.PushRequest();
                push.Value = value;
                yield return Arbiter.Choice(_stackPort.Push(push),
                    delegate(stack.CountResponse count) { LogInfo("pushed " + value + ", count " + count.Count); }, LogError);
            }
            for (int i = 0; i < 3; i++)
            {
                yield return Arbiter.Choice(_stackPort.Pop(),
                    delegate(stack.ValueResponse popped) { LogInfo("popped " + popped.Value); }, LogError);
            }

            yield return Arbiter.Choice(forloop.Contract.CreateService(ConstructorPort),
                delegate(CreateResponse created) { _loopPort = ServiceForwarder<forloop.ForLoopHelperOperations>(new Uri(created.Service)); }, LogError);
            yield return Arbiter.Choice(_loopPort.Subscribe(_loopNotify, typeof(forloop.LoopNotify)),
                delegate(SubscribeResponseType subscribed) { LogInfo("subscribed to the loop"); }, LogError);
            forloop.LoopRequest loop = new forloop.LoopRequest();
            loop.StartIndex = 1;
            loop.EndIndex = 3;
            yield return Arbiter.Choice(_loopPort.StartConcurrentLoop(loop),
                delegate(DefaultReplaceResponseType started) { }, LogError);
            for (int i = 0; i < 3; i++)
            {
                yield return Arbiter.Receive<forloop.LoopNotify>(false, _loopNotify,
                    delegate(forloop.LoopNotify notify) { LogInfo("loop index " + notify.Body.Index); });
            }
        }
    }
}
