/*
 * Starts service contracts on a node and drives them with text commands, checking the answer and
 * notification lines the node prints. Ask sends one command and returns the first answer line for
 * that service address and operation; Notes gathers the notification bodies for one address and
 * operation in output order. Every test that reads notifications passes a subscribe command among
 * the session's arguments. Most tests cover one service's normal behaviour. The last two send
 * empty, repeated, out-of-range and malformed requests, and check that an answer still comes back
 * and that the service still works after a fault.
 */
using System.Diagnostics;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The BrataRo.Utils services that need no window, each started by its contract on a node and
    /// driven with the node's typed commands.
    /// </summary>
    public class BrataRoServicesTests
    {
        /// <summary>
        /// Each test appends a contract's path to this prefix to start that service.
        /// </summary>
        const string Start = "start-contract http://schemas.brataro.com/";

        /// <summary>Runs one command and gives its answer line (the node waits for it).</summary>
        static string Ask(NodeSession node, string command)
        {
            // Output lines printed before the command are skipped, so an earlier answer to the
            // same operation, such as the first Add's, cannot be taken for this one.
            int before = node.Output.Length;
            node.Send(command);
            string[] words = command.Split(' ');
            // Built from the first two words with spaces on both sides, so "/BrataRoQueue Peek"
            // cannot match a longer operation name; a command of one word would make words[1]
            // throw.
            string op = " " + words[0] + " " + words[1] + " ";
            // Accepts fault lines as well as responses, so tests can assert on failing requests;
            // First throws if neither was printed.
            return node.Output.Skip(before).First(l => (l.StartsWith("response") || l.StartsWith("fault")) && l.Contains(op));
        }

        /// <summary>The bodies of the notifications printed so far for "/address Operation".</summary>
        static string[] Notes(NodeSession node, string addressOperation)
        {
            // The trailing space means the returned body starts right at its first tag.
            string prefix = "notification " + addressOperation + " ";
            return node.Output.Where(l => l.StartsWith(prefix)).Select(l => l.Substring(prefix.Length)).ToArray();
        }

        [Fact]
        public void SortedListKeepsKeysInOrderAndEnumeratesThem()
        {
            using (NodeSession node = new NodeSession(Start + "2008/12/brataro.utils.sortedlist.html", "subscribe /BrataRoSortedList"))
            {
                // Key b goes in before a, so index 0 returning a shows the keys are kept sorted,
                // not in insertion order.
                Ask(node, "/BrataRoSortedList Add <AddRequest><Key>b</Key><Value>2</Value></AddRequest>");
                Ask(node, "/BrataRoSortedList Add <AddRequest><Key>a</Key><Value>1</Value></AddRequest>");
                Assert.Contains("<Key>a</Key>", Ask(node, "/BrataRoSortedList GetKeyByIndex <GetKeyByIndexRequest><Index>0</Index></GetKeyByIndexRequest>"));
                Assert.Contains("<Value>2</Value>", Ask(node, "/BrataRoSortedList Value <ValueRequest><Key>b</Key></ValueRequest>"));
                // Only the notifications this produces are checked, below.
                Ask(node, "/BrataRoSortedList EnumerateKey");
                Assert.Contains("response", Ask(node, "/BrataRoSortedList EnumerateValue"));
                // One notification per key, in sorted order; the value notifications below use the
                // ValueResponse body and follow the same key order, 1 then 2.
                Assert.Equal(new[] { "<EnumerateKeyResponse><Key>a</Key></EnumerateKeyResponse>", "<EnumerateKeyResponse><Key>b</Key></EnumerateKeyResponse>" },
                    Notes(node, "/BrataRoSortedList EnumerateKeyNotify"));
                Assert.Equal(new[] { "<ValueResponse><Value>1</Value></ValueResponse>", "<ValueResponse><Value>2</Value></ValueResponse>" },
                    Notes(node, "/BrataRoSortedList EnumerateValueNotify"));
            }
        }

        [Fact]
        public void QueueGivesValuesFirstInFirstOut()
        {
            using (NodeSession node = new NodeSession(Start + "2008/12/brataro.utils.queue.html"))
            {
                Ask(node, "/BrataRoQueue Enqueue <EnqueueRequest><Value>x</Value></EnqueueRequest>");
                Ask(node, "/BrataRoQueue Enqueue <EnqueueRequest><Value>y</Value></EnqueueRequest>");
                // x went in first, so Dequeue returns it and leaves y.
                Assert.Contains("<Value>x</Value>", Ask(node, "/BrataRoQueue Dequeue"));
                // Peek returns y without removing it, which is why Count is still 1.
                Assert.Contains("<Value>y</Value>", Ask(node, "/BrataRoQueue Peek"));
                Assert.Contains("<Count>1</Count>", Ask(node, "/BrataRoQueue Count"));
            }
        }

        [Fact]
        public void GoToNotifiesSubscribersOfTheLabel()
        {
            using (NodeSession node = new NodeSession(Start + "2009/01/brataro.utils.goto.html", "subscribe /GoTo"))
            {
                Assert.Contains("response", Ask(node, "/GoTo GoTo <GoToState><GoToName>loop1</GoToName></GoToState>"));
                // The GoTo answer comes with exactly one notification carrying the same label
                // state.
                Assert.Equal(new[] { "<GoToState><GoToName>loop1</GoToName></GoToState>" }, Notes(node, "/GoTo GoToNotify"));
            }
        }

        [Fact]
        public void ArrayListSortsSearchesAndEnumerates()
        {
            using (NodeSession node = new NodeSession(Start + "2008/12/brataro.utils.arraylist.html", "subscribe /BrataRoArrayList"))
            {
                // Added unsorted (c, a, b) so that Sort has to reorder them.
                foreach (string v in new[] { "c", "a", "b" })
                    Ask(node, "/BrataRoArrayList Add <AddRequest><Value>" + v + "</Value></AddRequest>");
                Assert.Contains("<Count>3</Count>", Ask(node, "/BrataRoArrayList Sort"));
                // Runs after Sort, since a binary search needs sorted values; b sits at index 1 of
                // a, b, c.
                Assert.Contains("<Index>1</Index>", Ask(node, "/BrataRoArrayList BinarySearch <BinarySearchRequest><Value>b</Value></BinarySearchRequest>"));
                Ask(node, "/BrataRoArrayList Enumerate");
                Assert.Equal(new[] { "<Index>0</Index><Value>a</Value>", "<Index>1</Index><Value>b</Value>", "<Index>2</Index><Value>c</Value>" },
                    Notes(node, "/BrataRoArrayList EnumerateNotify").Select(n => n.Replace("<EnumerateResponse>", "").Replace("</EnumerateResponse>", "")));
            }
        }

        [Fact]
        public void WhileLoopCountsEachStepAfterTheSleepTime()
        {
            using (NodeSession node = new NodeSession(Start + "2009/02/brataro.utils.whileloophelper.html", "subscribe /WhileLoop"))
            {
                // The loop is started before Next is sent.
                Ask(node, "/WhileLoop StartWhileLoop");
                Stopwatch watch = Stopwatch.StartNew();
                Assert.Contains("response", Ask(node, "/WhileLoop Next <NextRequest><SleepTime>300</SleepTime></NextRequest>"));
                // Next is asked to sleep 300 ms before answering; 280 leaves 20 ms for timer
                // resolution.
                Assert.True(watch.ElapsedMilliseconds >= 280, "Next answered after " + watch.ElapsedMilliseconds + " ms");
                // Start and Next leave two loop notifications, counting 1 and then 2.
                Assert.Equal(new[] { "<LoopResponse><Count>1</Count></LoopResponse>", "<LoopResponse><Count>2</Count></LoopResponse>" },
                    Notes(node, "/WhileLoop LoopNotify"));
            }
        }

        [Fact]
        public void BeepAnswersAfterItsRepeatsAndDelays()
        {
            using (NodeSession node = new NodeSession(Start + "2008/12/brataro.utils.beep.html"))
            {
                Stopwatch watch = Stopwatch.StartNew();
                // Four comma-separated numbers go into one element, read as frequency 800,
                // duration 50, delay 100 and repeat 2.
                Assert.Contains("response /BrataRoBeep Beep", Ask(node, "/BrataRoBeep Beep <BeepState><FrequencyDurationDelayRepeat>800,50,100,2</FrequencyDurationDelayRepeat></BeepState>"));
                // 190 ms is just under two 50 ms tones with one 100 ms delay between them (200
                // ms), allowing for timer slack.
                Assert.True(watch.ElapsedMilliseconds >= 190, "Beep answered after " + watch.ElapsedMilliseconds + " ms");
            }
        }

        [Fact]
        public void HashtableStoresValuesAndEnumeratesKeysAndValues()
        {
            using (NodeSession node = new NodeSession(Start + "2008/12/brataro.utils.hashtable.html", "subscribe /BrataRoHashtable"))
            {
                Ask(node, "/BrataRoHashtable Add <AddRequest><Key>k1</Key><Value>v1</Value></AddRequest>");
                Ask(node, "/BrataRoHashtable Add <AddRequest><Key>k2</Key><Value>v2</Value></AddRequest>");
                Assert.Contains("<Value>v2</Value>", Ask(node, "/BrataRoHashtable Value <ValueRequest><Key>k2</Key></ValueRequest>"));
                Ask(node, "/BrataRoHashtable EnumerateKey");
                Ask(node, "/BrataRoHashtable EnumerateValue");
                // Sorted before comparing because the order a hashtable enumerates its keys and
                // values in is not fixed.
                Assert.Equal(new[] { "<EnumerateKeyResponse><Key>k1</Key></EnumerateKeyResponse>", "<EnumerateKeyResponse><Key>k2</Key></EnumerateKeyResponse>" },
                    Notes(node, "/BrataRoHashtable EnumerateKeyNotify").OrderBy(n => n));
                Assert.Equal(new[] { "<ValueResponse><Value>v1</Value></ValueResponse>", "<ValueResponse><Value>v2</Value></ValueResponse>" },
                    Notes(node, "/BrataRoHashtable EnumerateValueNotify").OrderBy(n => n));
            }
        }

        [Fact]
        public void TreeItemMovesToAChildAndBackToItsParent()
        {
            using (NodeSession node = new NodeSession(Start + "2008/12/brataro.utils.treeitem.html"))
            {
                // The tree-item contract answers at this address; the first request sets the root
                // value.
                Ask(node, "/BrataRoArrayList SetValue <SetValueRequest><Value>root</Value></SetValueRequest>");
                Ask(node, "/BrataRoArrayList AddNewChild <AddNewChildRequest><Value>c0</Value></AddNewChildRequest>");
                // The second child added gets index 1.
                Assert.Contains("<Index>1</Index>", Ask(node, "/BrataRoArrayList AddNewChild <AddNewChildRequest><Value>c1</Value></AddNewChildRequest>"));
                // Moving to child 1 makes c1 the current node and answers with it.
                Assert.Contains("<Value>c1</Value>", Ask(node, "/BrataRoArrayList MoveChild <MoveChildRequest><Index>1</Index></MoveChildRequest>"));
                // The parent of c1 is the node holding root.
                Assert.Contains("<Node><Value>root</Value>", Ask(node, "/BrataRoArrayList GetParent"));
                // Moves the current node back up to root.
                Assert.Contains("<Value>root</Value>", Ask(node, "/BrataRoArrayList MoveParent"));
                // At the top: no parent, and the whole tree still comes back as one answer.
                Assert.Equal("response /BrataRoArrayList GetParent <NodeResponse />", Ask(node, "/BrataRoArrayList GetParent"));
                // An empty request body at the top leaves the current node at root.
                Assert.Contains("<Value>root</Value>", Ask(node, "/BrataRoArrayList MoveParent <MoveParentRequest />"));
                // The instance answer holds the whole tree, so child c1 shows up in it.
                Assert.Contains("<Value>c1</Value>", Ask(node, "/BrataRoArrayList GetInstance"));
            }
        }

        [Fact]
        public void ForLoopStepsThroughItsRangeWithNext()
        {
            using (NodeSession node = new NodeSession(Start + "2009/02/brataro.utils.forloophelper.html", "subscribe /ForLoop"))
            {
                // The range 1,2 includes both ends; the loop is started and then stepped with
                // Next.
                Ask(node, "/ForLoop StartLoop <LoopRequest><StartEndString>1,2</StartEndString></LoopRequest>");
                Ask(node, "/ForLoop Next");
                // With two indexes, the start and the two Next calls leave only two notifications,
                // the second marked ended.
                Ask(node, "/ForLoop Next");
                // A loop of one index ends with its first notification.
                Ask(node, "/ForLoop StartLoop <LoopRequest><StartIndex>5</StartIndex><EndIndex>5</EndIndex></LoopRequest>");
                Assert.Equal(new[] { "<Index>1</Index><IsEnded>false</IsEnded>", "<Index>2</Index><IsEnded>true</IsEnded>", "<Index>5</Index><IsEnded>true</IsEnded>" },
                    Notes(node, "/ForLoop LoopNotify").Select(n => n.Replace("<LoopResponse>", "").Replace("</LoopResponse>", "")));
            }
        }

        [Fact]
        public void ForLoopSendsEveryIndexAndEveryIndexTuple()
        {
            using (NodeSession node = new NodeSession(Start + "2009/02/brataro.utils.forloophelper.html", "subscribe /ForLoop"))
            {
                // A space also separates start and end; the concurrent loop sends all three
                // indexes, each with IsEnded false, before Notes reads them.
                Ask(node, "/ForLoop StartConcurrentLoop <LoopRequest><StartEndString>0 2</StartEndString></LoopRequest>");
                Assert.Equal(new[] { 0, 1, 2 }.Select(i => "<LoopResponse><Index>" + i + "</Index><IsEnded>false</IsEnded></LoopResponse>"),
                    Notes(node, "/ForLoop LoopNotify"));
                // Two ranges give every pair, with the first index in the outer position.
                Ask(node, "/ForLoop StartMultiLoop <MultiLoopRequest><StartEndString1>0,1</StartEndString1><StartEndString2>5,6</StartEndString2></MultiLoopRequest>");
                // t[0] and t[2] take the two digits from a pair such as "0,5"; the unused Index3
                // to Index5 stay 0.
                Assert.Equal(new[] { "0,5", "0,6", "1,5", "1,6" }.Select(t => "<MultiLoopResponse><Index1>" + t[0] + "</Index1><Index2>" + t[2]
                    + "</Index2><Index3>0</Index3><Index4>0</Index4><Index5>0</Index5></MultiLoopResponse>"), Notes(node, "/ForLoop MultiLoopNotify"));
            }
        }

        [Fact]
        public void ArrayKeepsIntStringAndLongArrays()
        {
            using (NodeSession node = new NodeSession(Start + "2008/12/brataro.utils.array.html"))
            {
                // Name, type and size given as one string: an int array ai of 3 elements.
                Ask(node, "/BrataRoArray CreateArray <CreateRequest><NameTypeDim1>ai,int,3</NameTypeDim1></CreateRequest>");
                // No size given, so the two values set the length.
                Ask(node, "/BrataRoArray CreateArray <CreateRequest><Name>as</Name><Type>string</Type><ValueString>p,q</ValueString></CreateRequest>");
                Ask(node, "/BrataRoArray CreateArray <CreateRequest><Name>al</Name><Type>long</Type><ValueString>10,20</ValueString></CreateRequest>");
                // The one string holds name, value and index: element 1 of ai becomes 7.
                Ask(node, "/BrataRoArray SetValue <SetValueRequest><NameValueDim1>ai,7,1</NameValueDim1></SetValueRequest>");
                Ask(node, "/BrataRoArray SetValue <SetValueRequest><NameValueDim1>as,r,0</NameValueDim1></SetValueRequest>");
                Ask(node, "/BrataRoArray SetValue <SetValueRequest><Name>al</Name><Value>99</Value><Dimension1>1</Dimension1></SetValueRequest>");
                Assert.Contains("<Value>7</Value>", Ask(node, "/BrataRoArray GetValue <GetValueRequest><NameDim1>ai,1</NameDim1></GetValueRequest>"));
                Assert.Contains("<Value>r</Value>", Ask(node, "/BrataRoArray GetValue <GetValueRequest><NameDim1>as,0</NameDim1></GetValueRequest>"));
                Assert.Contains("<Value>99</Value>", Ask(node, "/BrataRoArray GetValue <GetValueRequest><NameDim1>al,1</NameDim1></GetValueRequest>"));
                // Elements never set read back as 0.
                Assert.Contains("<ListOfInt><int>0</int><int>7</int><int>0</int></ListOfInt>", Ask(node, "/BrataRoArray GetArrayAsList <GetArrayAsListRequest><Name>ai</Name></GetArrayAsListRequest>"));
                Assert.Contains("<ListOfString><string>r</string><string>q</string></ListOfString>", Ask(node, "/BrataRoArray GetArrayAsList <GetArrayAsListRequest><Name>as</Name></GetArrayAsListRequest>"));
                Assert.Contains("<ListOfLong><long>10</long><long>99</long></ListOfLong>", Ask(node, "/BrataRoArray GetArrayAsList <GetArrayAsListRequest><Name>al</Name></GetArrayAsListRequest>"));
                // Creating as a list answers with the new array's values straight away.
                Assert.Contains("<ListOfLong><long>4</long><long>5</long></ListOfLong>", Ask(node, "/BrataRoArray CreateArrayAsList <CreateArrayAsListRequest><Name>al2</Name><Type>long</Type><ValueString>4,5</ValueString></CreateArrayAsListRequest>"));
                // A name made again takes the new array; values fill a two-dimensional array row by row.
                Ask(node, "/BrataRoArray CreateArray <CreateRequest><Name>ai</Name><Type>int</Type><Dimension2_Size>2</Dimension2_Size><ValueString>1,2</ValueString></CreateRequest>");
                // The list has four elements: 1 and 2 first, the rest left at 0.
                Assert.Contains("<ListOfInt><int>1</int><int>2</int><int>0</int><int>0</int></ListOfInt>", Ask(node, "/BrataRoArray GetArrayAsList <GetArrayAsListRequest><Name>ai</Name></GetArrayAsListRequest>"));
                // Types without a list of their own, an unset element and a type that makes no array.
                Assert.Contains("<ListOfLong><long>4000000000</long></ListOfLong>", Ask(node, "/BrataRoArray CreateArrayAsList <CreateArrayAsListRequest><Name>au</Name><Type>uint</Type><ValueString>4000000000</ValueString></CreateArrayAsListRequest>"));
                Ask(node, "/BrataRoArray CreateArray <CreateRequest><NameTypeDim1>ao,object,2</NameTypeDim1></CreateRequest>");
                // An object element that was never set reads back as an empty Value, and as empty
                // strings in the list.
                Assert.Contains("<Value />", Ask(node, "/BrataRoArray GetValue <GetValueRequest><NameDim1>ao,1</NameDim1></GetValueRequest>"));
                Assert.Contains("<ListOfString><string /><string /></ListOfString>", Ask(node, "/BrataRoArray GetArrayAsList <GetArrayAsListRequest><Name>ao</Name></GetArrayAsListRequest>"));
                // A type name that makes no array still gets a response, not a fault.
                Assert.StartsWith("response", Ask(node, "/BrataRoArray CreateArrayAsList <CreateArrayAsListRequest><Name>ax</Name><Type>none</Type><Dimension1_Size>1</Dimension1_Size></CreateArrayAsListRequest>"));
            }
        }

        [Fact]
        public void NameValueCollectionJoinsValuesOfOneKey()
        {
            using (NodeSession node = new NodeSession(Start + "2008/12/brataro.utils.namevaluecollection.html", "subscribe /NameValueCollection"))
            {
                Ask(node, "/NameValueCollection Add <AddRequest><Key>a</Key><Value>1</Value></AddRequest>");
                Ask(node, "/NameValueCollection Add <AddRequest><Key>a</Key><Value>2</Value></AddRequest>");
                Ask(node, "/NameValueCollection Add <AddRequest><Key>b</Key><Value>3</Value></AddRequest>");
                // Both values added under key a come back joined by a comma.
                Assert.Contains("<Value>1,2</Value>", Ask(node, "/NameValueCollection Value <ValueRequest><Key>a</Key></ValueRequest>"));
                Ask(node, "/NameValueCollection EnumerateKey");
                // Key a is listed once even though it was added twice.
                Assert.Equal(new[] { "<EnumerateKeyResponse><Key>a</Key></EnumerateKeyResponse>", "<EnumerateKeyResponse><Key>b</Key></EnumerateKeyResponse>" },
                    Notes(node, "/NameValueCollection EnumerateKeyNotify"));
            }
        }

        [Fact]
        public void EmptyAndRepeatedRequestsAnswerWithoutChange()
        {
            // Four services run on one node, so one session covers all of them.
            using (NodeSession node = new NodeSession(Start + "2008/12/brataro.utils.stack.html", Start + "2008/12/brataro.utils.queue.html",
                Start + "2008/12/brataro.utils.sortedlist.html", Start + "2008/12/brataro.utils.hashtable.html"))
            {
                // Popping an empty stack answers with an empty Value rather than a fault.
                Assert.Equal("response /BrataRoStack Pop <ValueResponse><Value /></ValueResponse>", Ask(node, "/BrataRoStack Pop"));
                Assert.Equal("response /BrataRoQueue Dequeue <ValueResponse><Value /></ValueResponse>", Ask(node, "/BrataRoQueue Dequeue"));
                // An existing key keeps its value; an index out of range removes nothing.
                Ask(node, "/BrataRoSortedList Add <AddRequest><Key>a</Key><Value>1</Value></AddRequest>");
                Assert.Contains("<Count>1</Count>", Ask(node, "/BrataRoSortedList Add <AddRequest><Key>a</Key><Value>2</Value></AddRequest>"));
                Assert.Contains("<Count>1</Count>", Ask(node, "/BrataRoSortedList RemoveAt <RemoveAtRequest><Index>3</Index></RemoveAtRequest>"));
                Assert.Contains("<Value>1</Value>", Ask(node, "/BrataRoSortedList Value <ValueRequest><Key>a</Key></ValueRequest>"));
                Ask(node, "/BrataRoHashtable Add <AddRequest><Key>a</Key><Value>1</Value></AddRequest>");
                // A second Add with the same key leaves the count at 1 here as well.
                Assert.Contains("<Count>1</Count>", Ask(node, "/BrataRoHashtable Add <AddRequest><Key>a</Key><Value>2</Value></AddRequest>"));
                Assert.Contains("<Value>1</Value>", Ask(node, "/BrataRoHashtable Value <ValueRequest><Key>a</Key></ValueRequest>"));
            }
        }

        [Fact]
        public void RequestsThatThrowAnswerAFaultAndTheServiceGoesOn()
        {
            using (NodeSession node = new NodeSession(Start + "2008/12/brataro.utils.arraylist.html", Start + "2008/12/brataro.utils.array.html",
                Start + "2008/12/brataro.utils.beep.html", Start + "2009/02/brataro.utils.forloophelper.html"))
            {
                // Inserting at index 1 into an empty list faults; inserting at 0 then works and
                // gives count 1, so the service keeps going after the fault.
                Assert.StartsWith("fault", Ask(node, "/BrataRoArrayList Insert <InsertRequest><Index>1</Index><Value>z</Value></InsertRequest>"));
                Assert.Contains("<Count>1</Count>", Ask(node, "/BrataRoArrayList Insert <InsertRequest><Index>0</Index><Value>z</Value></InsertRequest>"));
                Ask(node, "/BrataRoArray CreateArray <CreateRequest><NameTypeDim1>a,int,1</NameTypeDim1></CreateRequest>");
                // Size x is not a number; the fault leaves the earlier array a with its single 0
                // element.
                Assert.StartsWith("fault", Ask(node, "/BrataRoArray CreateArray <CreateRequest><NameTypeDim1>a,int,x</NameTypeDim1></CreateRequest>"));
                Assert.Contains("<ListOfInt><int>0</int></ListOfInt>", Ask(node, "/BrataRoArray GetArrayAsList <GetArrayAsListRequest><Name>a</Name></GetArrayAsListRequest>"));
                // One number where two are due, and a frequency the speaker cannot play.
                Assert.StartsWith("fault", Ask(node, "/BrataRoBeep Beep <BeepState><FrequencyDuration>800</FrequencyDuration></BeepState>"));
                Assert.StartsWith("fault", Ask(node, "/BrataRoBeep Beep <BeepState><Frequency>5</Frequency><Duration>10</Duration></BeepState>"));
                // The same request with frequency 800 answers normally.
                Assert.StartsWith("response", Ask(node, "/BrataRoBeep Beep <BeepState><Frequency>800</Frequency><Duration>10</Duration></BeepState>"));
                Assert.StartsWith("fault", Ask(node, "/ForLoop StartLoop <LoopRequest><StartEndString>x</StartEndString></LoopRequest>"));
                // After a range that cannot be read, a valid range starts the loop.
                Assert.StartsWith("response", Ask(node, "/ForLoop StartLoop <LoopRequest><StartEndString>0,1</StartEndString></LoopRequest>"));
            }
        }
    }
}
