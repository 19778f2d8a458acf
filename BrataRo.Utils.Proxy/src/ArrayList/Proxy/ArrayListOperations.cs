/*
 * Wraps a DSS service's port set in typed helper methods, so a caller can post each list operation
 * in one call instead of building the message by hand. Each operation has overloads that either
 * build a default request body or take one, replacing a null body with a fresh default. Each
 * overload then wraps the body in its operation message, posts it on this port set and returns
 * that message's response port. The overloads with an out parameter also hand back the posted
 * message and return its response port cast to a Choice, for code that needs a receiver rather
 * than a port. Posting does not wait, so the reply or a SOAP fault arrives later on the returned
 * port, and Subscribe additionally attaches a notification port and turns the given types into
 * type filter strings before posting.
 */
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services;
using Microsoft.Ccr.Core;
using submgr = Microsoft.Dss.Services.SubscriptionManager;
using W3C.Soap;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;



namespace BrataRo.Utils.ArrayList.Proxy
{
    /// <summary>
    /// ArrayListOperations Port - default entry points to class
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class ArrayListOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Subscribe, Add, Insert, Remove, RemoveAt, Value, Contains, 
        BinarySearch, IndexOf, Count, Sort, Reverse, Clear, Enumerate, EnumerateNotify, GetInstance>
    {
        /// <summary>
        /// Generated proxy for AddOperation
        /// </summary>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Add()
        {
            // The request carries only its default field values; a caller that needs to send data
            // builds an AddRequest itself and uses the overload that takes a body.
            AddRequest _request = new AddRequest();
            Add _addOp = new Add(_request);

            // Post enqueues the message and returns at once; the service answers later on the
            // response port with either a CountResponse or a Fault, so the caller must receive on
            // the returned port to learn the outcome.
            this.Post(_addOp);

            return _addOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddAddOperation
        /// </summary>
        public virtual Choice Add(out Add operation)
        {
            AddRequest _request = new AddRequest();
            // The out parameter is assigned before posting, so the caller keeps the exact message
            // whose reply the returned Choice waits on.
            operation = new Add(_request);

            this.Post(operation);

            // Casting the response port to Choice yields a receiver over its two reply types; the
            // out parameter is how the caller then reaches the message and its reply.
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddOperation
        /// </summary>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Add(AddRequest body)
        {
            // A null body is swapped for a new AddRequest, so the message is never built around
            // null; a non-null body goes to the Add constructor unchanged.
            if (body == null)
            {
                body = new AddRequest();
            }
            Add _addOp = new Add(body);

            this.Post(_addOp);

            return _addOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddAddOperation
        /// </summary>
        public virtual Choice Add(AddRequest body, out Add operation)
        {
            // The null handling matches the body-only overload, so passing null here behaves the
            // same as calling Add(out operation).
            if (body == null)
            {
                body = new AddRequest();
            }
            operation = new Add(body);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for InsertOperation
        /// </summary>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Insert()
        {
            // Works like Add but with an InsertRequest; the reply is likewise a CountResponse or a
            // Fault on the returned port.
            InsertRequest _request = new InsertRequest();
            Insert _insertOp = new Insert(_request);

            this.Post(_insertOp);

            return _insertOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddInsertOperation
        /// </summary>
        public virtual Choice Insert(out Insert operation)
        {
            // With no body supplied, the posted Insert carries only InsertRequest defaults, and
            // the out parameter returns that message to the caller.
            InsertRequest _request = new InsertRequest();
            operation = new Insert(_request);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for InsertOperation
        /// </summary>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Insert(InsertRequest body)
        {
            // Passing null is equivalent to calling Insert() with no arguments, since both end up
            // posting a default InsertRequest.
            if (body == null)
            {
                body = new InsertRequest();
            }
            Insert _insertOp = new Insert(body);

            this.Post(_insertOp);

            return _insertOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddInsertOperation
        /// </summary>
        public virtual Choice Insert(InsertRequest body, out Insert operation)
        {
            if (body == null)
            {
                body = new InsertRequest();
            }
            // The message is stored in the out parameter before Post, so the caller has it even
            // though no reply has arrived when this method returns.
            operation = new Insert(body);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for RemoveOperation
        /// </summary>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Remove()
        {
            // Remove replies on a port typed for CountResponse or Fault, the same pair used by
            // Add, Insert and RemoveAt.
            RemoveRequest _request = new RemoveRequest();
            Remove _removeOp = new Remove(_request);

            this.Post(_removeOp);

            return _removeOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddRemoveOperation
        /// </summary>
        public virtual Choice Remove(out Remove operation)
        {
            RemoveRequest _request = new RemoveRequest();
            // The returned Choice and the out parameter both refer to this one Remove message, so
            // the caller waits on and reads from the same operation.
            operation = new Remove(_request);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for RemoveOperation
        /// </summary>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Remove(RemoveRequest body)
        {
            // Null becomes a default RemoveRequest; otherwise the caller's own RemoveRequest
            // instance is the one handed to the Remove constructor.
            if (body == null)
            {
                body = new RemoveRequest();
            }
            Remove _removeOp = new Remove(body);

            this.Post(_removeOp);

            return _removeOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddRemoveOperation
        /// </summary>
        public virtual Choice Remove(RemoveRequest body, out Remove operation)
        {
            // Same fallback as above, applied before the message is created so the out parameter
            // never wraps a null body.
            if (body == null)
            {
                body = new RemoveRequest();
            }
            operation = new Remove(body);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for RemoveAtOperation
        /// </summary>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> RemoveAt()
        {
            // Posts a RemoveAt built from a default RemoveAtRequest and hands back its response
            // port, on which a CountResponse or Fault arrives.
            RemoveAtRequest _request = new RemoveAtRequest();
            RemoveAt _removeAtOp = new RemoveAt(_request);

            this.Post(_removeAtOp);

            return _removeAtOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddRemoveAtOperation
        /// </summary>
        public virtual Choice RemoveAt(out RemoveAt operation)
        {
            RemoveAtRequest _request = new RemoveAtRequest();
            // The caller gets the RemoveAt message through the out parameter and its response port
            // as a Choice, both from this single post.
            operation = new RemoveAt(_request);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for RemoveAtOperation
        /// </summary>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> RemoveAt(RemoveAtRequest body)
        {
            // A missing body is replaced by a new RemoveAtRequest, so null and no argument lead to
            // the same posted message.
            if (body == null)
            {
                body = new RemoveAtRequest();
            }
            RemoveAt _removeAtOp = new RemoveAt(body);

            this.Post(_removeAtOp);

            return _removeAtOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddRemoveAtOperation
        /// </summary>
        public virtual Choice RemoveAt(RemoveAtRequest body, out RemoveAt operation)
        {
            if (body == null)
            {
                body = new RemoveAtRequest();
            }
            // The body has been resolved to a non-null value by this point, so the RemoveAt
            // message is always built from a real RemoveAtRequest.
            operation = new RemoveAt(body);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for ValueOperation
        /// </summary>
        public virtual PortSet<ValueResponse, W3C.Soap.Fault> Value()
        {
            // Unlike the count-returning operations, Value answers with a ValueResponse on
            // success, paired with a Fault on failure.
            ValueRequest _request = new ValueRequest();
            Value _valueOp = new Value(_request);

            this.Post(_valueOp);

            return _valueOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddValueOperation
        /// </summary>
        public virtual Choice Value(out Value operation)
        {
            ValueRequest _request = new ValueRequest();
            // The out variant posts the same default ValueRequest as Value() and additionally
            // exposes the message to the caller.
            operation = new Value(_request);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for ValueOperation
        /// </summary>
        public virtual PortSet<ValueResponse, W3C.Soap.Fault> Value(ValueRequest body)
        {
            // A caller-supplied ValueRequest is posted as is; null falls back to a default one.
            if (body == null)
            {
                body = new ValueRequest();
            }
            Value _valueOp = new Value(body);

            this.Post(_valueOp);

            return _valueOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddValueOperation
        /// </summary>
        public virtual Choice Value(ValueRequest body, out Value operation)
        {
            if (body == null)
            {
                body = new ValueRequest();
            }
            // After the null check the message is built, stored in the out parameter and only then
            // posted.
            operation = new Value(body);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for ContainsOperation
        /// </summary>
        public virtual PortSet<BoolResponse, W3C.Soap.Fault> Contains()
        {
            // Contains is answered with a BoolResponse or a Fault on the returned port.
            ContainsRequest _request = new ContainsRequest();
            Contains _containsOp = new Contains(_request);

            this.Post(_containsOp);

            return _containsOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddContainsOperation
        /// </summary>
        public virtual Choice Contains(out Contains operation)
        {
            ContainsRequest _request = new ContainsRequest();
            // With no body, the posted Contains holds a default ContainsRequest; the out parameter
            // returns that message.
            operation = new Contains(_request);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for ContainsOperation
        /// </summary>
        public virtual PortSet<BoolResponse, W3C.Soap.Fault> Contains(ContainsRequest body)
        {
            // A null ContainsRequest is replaced by a default one, making this overload behave
            // like Contains() in that case.
            if (body == null)
            {
                body = new ContainsRequest();
            }
            Contains _containsOp = new Contains(body);

            this.Post(_containsOp);

            return _containsOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddContainsOperation
        /// </summary>
        public virtual Choice Contains(ContainsRequest body, out Contains operation)
        {
            if (body == null)
            {
                body = new ContainsRequest();
            }
            // The out parameter receives the message before Post, so the Choice returned below
            // refers to the same operation the caller holds.
            operation = new Contains(body);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for BinarySearchOperation
        /// </summary>
        public virtual PortSet<IndexResponse, W3C.Soap.Fault> BinarySearch()
        {
            // BinarySearch and IndexOf share IndexResponse as their success type, so code
            // receiving from either port can use the same kind of handler.
            BinarySearchRequest _request = new BinarySearchRequest();
            BinarySearch _binarySearchOp = new BinarySearch(_request);

            this.Post(_binarySearchOp);

            return _binarySearchOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddBinarySearchOperation
        /// </summary>
        public virtual Choice BinarySearch(out BinarySearch operation)
        {
            BinarySearchRequest _request = new BinarySearchRequest();
            // Builds and posts a default BinarySearch, returning the message through the out
            // parameter and its response port as a Choice.
            operation = new BinarySearch(_request);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for BinarySearchOperation
        /// </summary>
        public virtual PortSet<IndexResponse, W3C.Soap.Fault> BinarySearch(BinarySearchRequest body)
        {
            // Null falls back to a new BinarySearchRequest; any other body is passed to the
            // BinarySearch constructor unchanged.
            if (body == null)
            {
                body = new BinarySearchRequest();
            }
            BinarySearch _binarySearchOp = new BinarySearch(body);

            this.Post(_binarySearchOp);

            return _binarySearchOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddBinarySearchOperation
        /// </summary>
        public virtual Choice BinarySearch(BinarySearchRequest body, out BinarySearch operation)
        {
            // The same null fallback as the body-only overload keeps this variant consistent with
            // it.
            if (body == null)
            {
                body = new BinarySearchRequest();
            }
            operation = new BinarySearch(body);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for IndexOfOperation
        /// </summary>
        public virtual PortSet<IndexResponse, W3C.Soap.Fault> IndexOf()
        {
            // IndexOf replies with an IndexResponse or a Fault, the same success type as
            // BinarySearch.
            IndexOfRequest _request = new IndexOfRequest();
            IndexOf _indexOfOp = new IndexOf(_request);

            this.Post(_indexOfOp);

            return _indexOfOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddIndexOfOperation
        /// </summary>
        public virtual Choice IndexOf(out IndexOf operation)
        {
            IndexOfRequest _request = new IndexOfRequest();
            // The message is created from a default IndexOfRequest and exposed to the caller
            // before posting.
            operation = new IndexOf(_request);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for IndexOfOperation
        /// </summary>
        public virtual PortSet<IndexResponse, W3C.Soap.Fault> IndexOf(IndexOfRequest body)
        {
            // A null IndexOfRequest becomes a default instance, so IndexOf(null) and IndexOf()
            // post equivalent messages.
            if (body == null)
            {
                body = new IndexOfRequest();
            }
            IndexOf _indexOfOp = new IndexOf(body);

            this.Post(_indexOfOp);

            return _indexOfOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddIndexOfOperation
        /// </summary>
        public virtual Choice IndexOf(IndexOfRequest body, out IndexOf operation)
        {
            if (body == null)
            {
                body = new IndexOfRequest();
            }
            // Here the caller's body, or its default replacement, is wrapped, stored in the out
            // parameter and then posted.
            operation = new IndexOf(body);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for CountOperation
        /// </summary>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Count()
        {
            // Count uses the same CountResponse type as Add, Insert and the removal operations, so
            // its reply is read the same way.
            CountRequest _request = new CountRequest();
            Count _countOp = new Count(_request);

            this.Post(_countOp);

            return _countOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddCountOperation
        /// </summary>
        public virtual Choice Count(out Count operation)
        {
            CountRequest _request = new CountRequest();
            // Posts a Count with default request fields and hands the message back through the out
            // parameter.
            operation = new Count(_request);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for CountOperation
        /// </summary>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Count(CountRequest body)
        {
            // A null CountRequest is replaced before the message is built; non-null bodies are
            // used as given.
            if (body == null)
            {
                body = new CountRequest();
            }
            Count _countOp = new Count(body);

            this.Post(_countOp);

            return _countOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddCountOperation
        /// </summary>
        public virtual Choice Count(CountRequest body, out Count operation)
        {
            if (body == null)
            {
                body = new CountRequest();
            }
            // The body is non-null here, so the Count placed in the out parameter always wraps a
            // real request.
            operation = new Count(body);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for SortOperation
        /// </summary>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Sort()
        {
            // Sort replies with a CountResponse or a Fault, the same pair as Add and Count.
            SortRequest _request = new SortRequest();
            Sort _sortOp = new Sort(_request);

            this.Post(_sortOp);

            return _sortOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddSortOperation
        /// </summary>
        public virtual Choice Sort(out Sort operation)
        {
            SortRequest _request = new SortRequest();
            // The out parameter gives the caller this Sort message, whose response port is also
            // returned as a Choice.
            operation = new Sort(_request);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for SortOperation
        /// </summary>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Sort(SortRequest body)
        {
            // A null SortRequest falls back to a default one, matching what Sort() posts.
            if (body == null)
            {
                body = new SortRequest();
            }
            Sort _sortOp = new Sort(body);

            this.Post(_sortOp);

            return _sortOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddSortOperation
        /// </summary>
        public virtual Choice Sort(SortRequest body, out Sort operation)
        {
            if (body == null)
            {
                body = new SortRequest();
            }
            // Wraps the resolved body, exposes the message through the out parameter, then posts
            // it.
            operation = new Sort(body);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for ReverseOperation
        /// </summary>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Reverse()
        {
            // Reverse also answers with a CountResponse or a Fault on the returned port.
            ReverseRequest _request = new ReverseRequest();
            Reverse _reverseOp = new Reverse(_request);

            this.Post(_reverseOp);

            return _reverseOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddReverseOperation
        /// </summary>
        public virtual Choice Reverse(out Reverse operation)
        {
            ReverseRequest _request = new ReverseRequest();
            // Posts a Reverse around a default ReverseRequest and exposes the message to the
            // caller.
            operation = new Reverse(_request);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for ReverseOperation
        /// </summary>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Reverse(ReverseRequest body)
        {
            // Null is replaced with a new ReverseRequest so the Reverse constructor never receives
            // null.
            if (body == null)
            {
                body = new ReverseRequest();
            }
            Reverse _reverseOp = new Reverse(body);

            this.Post(_reverseOp);

            return _reverseOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddReverseOperation
        /// </summary>
        public virtual Choice Reverse(ReverseRequest body, out Reverse operation)
        {
            if (body == null)
            {
                body = new ReverseRequest();
            }
            // The message is stored in the out parameter before posting so it is available as soon
            // as this method returns.
            operation = new Reverse(body);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for ClearOperation
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> Clear()
        {
            // Clear's success reply is the standard DefaultUpdateResponseType rather than the
            // CountResponse used by Add, Remove and the other list-changing calls.
            ClearRequest _request = new ClearRequest();
            Clear _clearOp = new Clear(_request);

            this.Post(_clearOp);

            return _clearOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddClearOperation
        /// </summary>
        public virtual Choice Clear(out Clear operation)
        {
            ClearRequest _request = new ClearRequest();
            // The out variant posts a default Clear and returns its response port cast to a
            // Choice.
            operation = new Clear(_request);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for ClearOperation
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> Clear(ClearRequest body)
        {
            // A null ClearRequest is swapped for a default instance, giving the same message
            // Clear() would post.
            if (body == null)
            {
                body = new ClearRequest();
            }
            Clear _clearOp = new Clear(body);

            this.Post(_clearOp);

            return _clearOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddClearOperation
        /// </summary>
        public virtual Choice Clear(ClearRequest body, out Clear operation)
        {
            if (body == null)
            {
                body = new ClearRequest();
            }
            // With the body resolved, the Clear message is built, handed out through the out
            // parameter and posted.
            operation = new Clear(body);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for EnumerateOperation
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> Enumerate()
        {
            // Enumerate's success type is DefaultUpdateResponseType, the same as Clear and
            // EnumerateNotify, paired with a Fault.
            EnumerateRequest _request = new EnumerateRequest();
            Enumerate _enumerateOp = new Enumerate(_request);

            this.Post(_enumerateOp);

            return _enumerateOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddEnumerateOperation
        /// </summary>
        public virtual Choice Enumerate(out Enumerate operation)
        {
            EnumerateRequest _request = new EnumerateRequest();
            // Posts a default Enumerate and returns the message through the out parameter along
            // with a Choice over its replies.
            operation = new Enumerate(_request);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for EnumerateOperation
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> Enumerate(EnumerateRequest body)
        {
            // A null EnumerateRequest falls back to a default one; other bodies go to the
            // Enumerate constructor unchanged.
            if (body == null)
            {
                body = new EnumerateRequest();
            }
            Enumerate _enumerateOp = new Enumerate(body);

            this.Post(_enumerateOp);

            return _enumerateOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddEnumerateOperation
        /// </summary>
        public virtual Choice Enumerate(EnumerateRequest body, out Enumerate operation)
        {
            if (body == null)
            {
                body = new EnumerateRequest();
            }
            // The out parameter holds the same Enumerate message whose response port is cast and
            // returned below.
            operation = new Enumerate(body);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for EnumerateNotifyOperation
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> EnumerateNotify()
        {
            // The body of an EnumerateNotify is an EnumerateResponse rather than a request type,
            // and here it is posted with default field values.
            EnumerateResponse _request = new EnumerateResponse();
            EnumerateNotify _enumerateNotifyOp = new EnumerateNotify(_request);

            this.Post(_enumerateNotifyOp);

            return _enumerateNotifyOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddEnumerateNotifyOperation
        /// </summary>
        public virtual Choice EnumerateNotify(out EnumerateNotify operation)
        {
            EnumerateResponse _request = new EnumerateResponse();
            // The default EnumerateResponse is wrapped, exposed through the out parameter and
            // posted.
            operation = new EnumerateNotify(_request);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for EnumerateNotifyOperation
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> EnumerateNotify(EnumerateResponse body)
        {
            // A null EnumerateResponse is replaced by a new default instance before the
            // EnumerateNotify message is built.
            if (body == null)
            {
                body = new EnumerateResponse();
            }
            EnumerateNotify _enumerateNotifyOp = new EnumerateNotify(body);

            this.Post(_enumerateNotifyOp);

            return _enumerateNotifyOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddEnumerateNotifyOperation
        /// </summary>
        public virtual Choice EnumerateNotify(EnumerateResponse body, out EnumerateNotify operation)
        {
            if (body == null)
            {
                body = new EnumerateResponse();
            }
            // By this point the body is non-null, so the out parameter receives a message wrapping
            // a real EnumerateResponse.
            operation = new EnumerateNotify(body);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for GetInstanceOperation
        /// </summary>
        public virtual PortSet<GetInstanceResponse, W3C.Soap.Fault> GetInstance()
        {
            // GetInstance replies with a GetInstanceResponse or a Fault on the returned port.
            GetInstanceRequest _request = new GetInstanceRequest();
            GetInstance _getInstanceOp = new GetInstance(_request);

            this.Post(_getInstanceOp);

            return _getInstanceOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddGetInstanceOperation
        /// </summary>
        public virtual Choice GetInstance(out GetInstance operation)
        {
            GetInstanceRequest _request = new GetInstanceRequest();
            // Posts a GetInstance around a default GetInstanceRequest and exposes the message to
            // the caller.
            operation = new GetInstance(_request);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for GetInstanceOperation
        /// </summary>
        public virtual PortSet<GetInstanceResponse, W3C.Soap.Fault> GetInstance(GetInstanceRequest body)
        {
            // A null GetInstanceRequest becomes a default instance, so this behaves like
            // GetInstance() in that case.
            if (body == null)
            {
                body = new GetInstanceRequest();
            }
            GetInstance _getInstanceOp = new GetInstance(body);

            this.Post(_getInstanceOp);

            return _getInstanceOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddGetInstanceOperation
        /// </summary>
        public virtual Choice GetInstance(GetInstanceRequest body, out GetInstance operation)
        {
            if (body == null)
            {
                body = new GetInstanceRequest();
            }
            // The resolved body is wrapped, placed in the out parameter and only then posted.
            operation = new GetInstance(body);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for DropOperation
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop()
        {
            // Posts the standard DSS drop with a default DropRequestType; a
            // DefaultDropResponseType or a Fault comes back on the returned port.
            DropRequestType _request = new DropRequestType();
            DsspDefaultDrop _dropOp = new DsspDefaultDrop(_request);

            this.Post(_dropOp);

            return _dropOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddDropOperation
        /// </summary>
        public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation)
        {
            DropRequestType _request = new DropRequestType();
            // The out variant gives the caller the DsspDefaultDrop message and returns its
            // response port as a Choice.
            operation = new DsspDefaultDrop(_request);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for DropOperation
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop(DropRequestType body)
        {
            // A null DropRequestType is replaced with a default one before the drop message is
            // created.
            if (body == null)
            {
                body = new DropRequestType();
            }
            DsspDefaultDrop _dropOp = new DsspDefaultDrop(body);

            this.Post(_dropOp);

            return _dropOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddDropOperation
        /// </summary>
        public virtual Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation)
        {
            if (body == null)
            {
                body = new DropRequestType();
            }
            // With a non-null body guaranteed, the drop message is built, exposed and posted.
            operation = new DsspDefaultDrop(body);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for SubscribeOperation
        /// </summary>
        public virtual PortSet<SubscribeResponseType, W3C.Soap.Fault> Subscribe(IPort notificationPort, params System.Type[] types)
        {
            // A fresh SubscribeRequestType is built here, so any type filter comes only from the
            // types argument.
            SubscribeRequestType _request = new SubscribeRequestType();
            Subscribe _subscribeOp = new Subscribe(_request);
            // The notification port is attached to the message before Post, so it is already part
            // of the subscription when the service handles it.
            _subscribeOp.NotificationPort = notificationPort;

            // Because types is a params array, calling with no types passes an empty array rather
            // than null, which still enters this branch and leaves TypeFilter as a zero-length
            // array; only an explicit null skips it.
            if (types != null)
            {
                _request.TypeFilter = new String[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    // Each type becomes one filter string at the same index; for example, two
                    // types give a two-element TypeFilter with types[0] described at index 0 and
                    // types[1] at index 1.
                    _request.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }

            this.Post(_subscribeOp);

            return _subscribeOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddSubscribeOperation
        /// </summary>
        public virtual Choice Subscribe(IPort notificationPort, out Subscribe operation, params System.Type[] types)
        {
            SubscribeRequestType _request = new SubscribeRequestType();
            // The out parameter receives the Subscribe message before its notification port and
            // filter are set, so the caller sees the fully prepared message once this method
            // returns.
            operation = new Subscribe(_request);
            operation.NotificationPort = notificationPort;

            // Same filter rule as the non-out overload: an empty types array yields an empty
            // TypeFilter, while null leaves TypeFilter at its default.
            if (types != null)
            {
                _request.TypeFilter = new String[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    _request.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for SubscribeOperation
        /// </summary>
        public virtual PortSet<SubscribeResponseType, W3C.Soap.Fault> Subscribe(SubscribeRequestType body, IPort notificationPort, params System.Type[] types)
        {
            // A null body falls back to a new SubscribeRequestType; a non-null body is the
            // caller's own object, and its TypeFilter is written directly below.
            if (body == null)
            {
                body = new SubscribeRequestType();
            }
            Subscribe _subscribeOp = new Subscribe(body);
            _subscribeOp.NotificationPort = notificationPort;

            // When types is non-null, including the empty array produced by passing no types,
            // TypeFilter on the supplied body is overwritten, so a filter set beforehand survives
            // only if null is passed for types explicitly.
            if (types != null)
            {
                body.TypeFilter = new String[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }

            this.Post(_subscribeOp);

            return _subscribeOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddSubscribeOperation
        /// </summary>
        public virtual Choice Subscribe(SubscribeRequestType body, IPort notificationPort, out Subscribe operation, params System.Type[] types)
        {
            if (body == null)
            {
                body = new SubscribeRequestType();
            }
            // The message wraps the resolved body and is handed out through the out parameter
            // before the notification port and filters are applied.
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;

            if (types != null)
            {
                // The caller's body is modified in place: its TypeFilter is replaced by a new
                // array sized to types.Length.
                body.TypeFilter = new String[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }

            // Posting comes last, after the notification port and filter are set, so the service
            // receives the complete subscription.
            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for DsspDefaultLookupOperation
        /// </summary>
        public virtual PortSet<LookupResponse, W3C.Soap.Fault> DsspDefaultLookup()
        {
            // DsspDefaultLookup posts a default LookupRequestType and returns the port on which a
            // LookupResponse or Fault arrives.
            LookupRequestType _request = new LookupRequestType();
            DsspDefaultLookup _defaultLookupOp = new DsspDefaultLookup(_request);

            this.Post(_defaultLookupOp);

            return _defaultLookupOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddDefaultLookupOperation
        /// </summary>
        public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation)
        {
            LookupRequestType _request = new LookupRequestType();
            // The out variant exposes the lookup message and returns its response port cast to a
            // Choice.
            operation = new DsspDefaultLookup(_request);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for DsspDefaultLookupOperation
        /// </summary>
        public virtual PortSet<LookupResponse, W3C.Soap.Fault> DsspDefaultLookup(LookupRequestType body)
        {
            // A null LookupRequestType is replaced with a default one, matching what
            // DsspDefaultLookup() posts.
            if (body == null)
            {
                body = new LookupRequestType();
            }
            DsspDefaultLookup _defaultLookupOp = new DsspDefaultLookup(body);

            this.Post(_defaultLookupOp);

            return _defaultLookupOp.ResponsePort;
        }

        /// <summary>
        /// Generated proxy for AddDefaultLookupOperation
        /// </summary>
        public virtual Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation)
        {
            if (body == null)
            {
                body = new LookupRequestType();
            }
            // The resolved body is wrapped, stored in the out parameter and then posted, like
            // every other out overload here.
            operation = new DsspDefaultLookup(body);

            this.Post(operation);

            return (Choice)operation.ResponsePort;
        }
    }
}
