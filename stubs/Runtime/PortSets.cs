// Stand-in for the CCR's PortSet classes (see Ccr.cs), all of one pattern: one Port per type argument,
// Post(Tn) posting to port n, and conversions to Port<Tn> (and, for two types, to a Choice). Only the
// members the project uses are kept: the arities it names, from 2 to 20 type arguments, and of each
// the Posts and conversions it calls.
using System;

namespace Microsoft.Ccr.Core
{
    /// <summary>
    /// The CCR's PortSet classes also expose each port as a property (P0, P1 and so on) and have
    /// constructors that take existing ports. Neither exists in these stubs, which reach a port
    /// only through the base class's P&lt;T&gt;(n) or an implicit conversion.
    /// </summary>
    public class PortSet<T0, T1> : PortSet
    {
        public PortSet() : base(typeof(T0), typeof(T1)) { }
        public void Post(T0 item) { P<T0>(0).Post(item); }
        public void Post(T1 item) { P<T1>(1).Post(item); }
        public static implicit operator Port<T0>(PortSet<T0, T1> portSet) { return portSet.P<T0>(0); }
        public static implicit operator Port<T1>(PortSet<T0, T1> portSet) { return portSet.P<T1>(1); }
        public static implicit operator Choice(PortSet<T0, T1> portSet) { return new Choice(new Receiver<T0>(portSet, null), new Receiver<T1>(portSet, null)); }
    }

    public class PortSet<T0, T1, T2> : PortSet
    {
        public PortSet() : base(typeof(T0), typeof(T1), typeof(T2)) { }
        public void Post(T0 item) { P<T0>(0).Post(item); }
        public void Post(T1 item) { P<T1>(1).Post(item); }
        public void Post(T2 item) { P<T2>(2).Post(item); }
    }

    public class PortSet<T0, T1, T2, T3, T4> : PortSet
    {
        public PortSet() : base(typeof(T0), typeof(T1), typeof(T2), typeof(T3), typeof(T4)) { }
        public void Post(T0 item) { P<T0>(0).Post(item); }
        public void Post(T1 item) { P<T1>(1).Post(item); }
        public void Post(T2 item) { P<T2>(2).Post(item); }
        public void Post(T3 item) { P<T3>(3).Post(item); }
        public void Post(T4 item) { P<T4>(4).Post(item); }
        public static implicit operator Port<T4>(PortSet<T0, T1, T2, T3, T4> portSet) { return portSet.P<T4>(4); }
    }

    public class PortSet<T0, T1, T2, T3, T4, T5> : PortSet
    {
        public PortSet() : base(typeof(T0), typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5)) { }
        public void Post(T0 item) { P<T0>(0).Post(item); }
        public void Post(T1 item) { P<T1>(1).Post(item); }
        public void Post(T2 item) { P<T2>(2).Post(item); }
        public void Post(T3 item) { P<T3>(3).Post(item); }
        public void Post(T4 item) { P<T4>(4).Post(item); }
        public void Post(T5 item) { P<T5>(5).Post(item); }
    }

    public class PortSet<T0, T1, T2, T3, T4, T5, T6> : PortSet
    {
        public PortSet() : base(typeof(T0), typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5), typeof(T6)) { }
        public void Post(T0 item) { P<T0>(0).Post(item); }
        public void Post(T1 item) { P<T1>(1).Post(item); }
        public void Post(T2 item) { P<T2>(2).Post(item); }
        public void Post(T3 item) { P<T3>(3).Post(item); }
        public void Post(T4 item) { P<T4>(4).Post(item); }
        public void Post(T5 item) { P<T5>(5).Post(item); }
        public void Post(T6 item) { P<T6>(6).Post(item); }
        public static implicit operator Port<T6>(PortSet<T0, T1, T2, T3, T4, T5, T6> portSet) { return portSet.P<T6>(6); }
    }

    public class PortSet<T0, T1, T2, T3, T4, T5, T6, T7> : PortSet
    {
        public PortSet() : base(typeof(T0), typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5), typeof(T6), typeof(T7)) { }
        public void Post(T0 item) { P<T0>(0).Post(item); }
        public void Post(T1 item) { P<T1>(1).Post(item); }
        public void Post(T2 item) { P<T2>(2).Post(item); }
        public void Post(T3 item) { P<T3>(3).Post(item); }
        public void Post(T4 item) { P<T4>(4).Post(item); }
        public void Post(T5 item) { P<T5>(5).Post(item); }
        public void Post(T6 item) { P<T6>(6).Post(item); }
        public void Post(T7 item) { P<T7>(7).Post(item); }
    }

    public class PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8> : PortSet
    {
        public PortSet() : base(typeof(T0), typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5), typeof(T6), typeof(T7), typeof(T8)) { }
        public void Post(T0 item) { P<T0>(0).Post(item); }
        public void Post(T1 item) { P<T1>(1).Post(item); }
        public void Post(T2 item) { P<T2>(2).Post(item); }
        public void Post(T3 item) { P<T3>(3).Post(item); }
        public void Post(T4 item) { P<T4>(4).Post(item); }
        public void Post(T5 item) { P<T5>(5).Post(item); }
        public void Post(T6 item) { P<T6>(6).Post(item); }
        public void Post(T7 item) { P<T7>(7).Post(item); }
        public void Post(T8 item) { P<T8>(8).Post(item); }
        public static implicit operator Port<T5>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8> portSet) { return portSet.P<T5>(5); }
        public static implicit operator Port<T6>(PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8> portSet) { return portSet.P<T6>(6); }
    }

    public class PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9> : PortSet
    {
        public PortSet() : base(typeof(T0), typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5), typeof(T6), typeof(T7), typeof(T8), typeof(T9)) { }
        public void Post(T0 item) { P<T0>(0).Post(item); }
        public void Post(T1 item) { P<T1>(1).Post(item); }
        public void Post(T2 item) { P<T2>(2).Post(item); }
        public void Post(T3 item) { P<T3>(3).Post(item); }
        public void Post(T4 item) { P<T4>(4).Post(item); }
        public void Post(T5 item) { P<T5>(5).Post(item); }
        public void Post(T6 item) { P<T6>(6).Post(item); }
        public void Post(T7 item) { P<T7>(7).Post(item); }
        public void Post(T8 item) { P<T8>(8).Post(item); }
        public void Post(T9 item) { P<T9>(9).Post(item); }
    }

    public class PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10> : PortSet
    {
        public PortSet() : base(typeof(T0), typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5), typeof(T6), typeof(T7), typeof(T8), typeof(T9), typeof(T10)) { }
        public void Post(T0 item) { P<T0>(0).Post(item); }
        public void Post(T1 item) { P<T1>(1).Post(item); }
        public void Post(T2 item) { P<T2>(2).Post(item); }
        public void Post(T3 item) { P<T3>(3).Post(item); }
        public void Post(T4 item) { P<T4>(4).Post(item); }
        public void Post(T5 item) { P<T5>(5).Post(item); }
        public void Post(T6 item) { P<T6>(6).Post(item); }
        public void Post(T7 item) { P<T7>(7).Post(item); }
        public void Post(T8 item) { P<T8>(8).Post(item); }
        public void Post(T9 item) { P<T9>(9).Post(item); }
        public void Post(T10 item) { P<T10>(10).Post(item); }
    }

    public class PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13> : PortSet
    {
        public PortSet() : base(typeof(T0), typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5), typeof(T6), typeof(T7), typeof(T8), typeof(T9), typeof(T10), typeof(T11), typeof(T12), typeof(T13)) { }
        public void Post(T0 item) { P<T0>(0).Post(item); }
        public void Post(T1 item) { P<T1>(1).Post(item); }
        public void Post(T2 item) { P<T2>(2).Post(item); }
        public void Post(T3 item) { P<T3>(3).Post(item); }
        public void Post(T4 item) { P<T4>(4).Post(item); }
        public void Post(T5 item) { P<T5>(5).Post(item); }
        public void Post(T6 item) { P<T6>(6).Post(item); }
        public void Post(T7 item) { P<T7>(7).Post(item); }
        public void Post(T8 item) { P<T8>(8).Post(item); }
        public void Post(T9 item) { P<T9>(9).Post(item); }
        public void Post(T10 item) { P<T10>(10).Post(item); }
        public void Post(T11 item) { P<T11>(11).Post(item); }
        public void Post(T12 item) { P<T12>(12).Post(item); }
        public void Post(T13 item) { P<T13>(13).Post(item); }
    }

    public class PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14> : PortSet
    {
        public PortSet() : base(typeof(T0), typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5), typeof(T6), typeof(T7), typeof(T8), typeof(T9), typeof(T10), typeof(T11), typeof(T12), typeof(T13), typeof(T14)) { }
        public void Post(T0 item) { P<T0>(0).Post(item); }
        public void Post(T1 item) { P<T1>(1).Post(item); }
        public void Post(T2 item) { P<T2>(2).Post(item); }
        public void Post(T3 item) { P<T3>(3).Post(item); }
        public void Post(T4 item) { P<T4>(4).Post(item); }
        public void Post(T5 item) { P<T5>(5).Post(item); }
        public void Post(T6 item) { P<T6>(6).Post(item); }
        public void Post(T7 item) { P<T7>(7).Post(item); }
        public void Post(T8 item) { P<T8>(8).Post(item); }
        public void Post(T9 item) { P<T9>(9).Post(item); }
        public void Post(T10 item) { P<T10>(10).Post(item); }
        public void Post(T11 item) { P<T11>(11).Post(item); }
        public void Post(T12 item) { P<T12>(12).Post(item); }
        public void Post(T13 item) { P<T13>(13).Post(item); }
        public void Post(T14 item) { P<T14>(14).Post(item); }
    }

    public class PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16> : PortSet
    {
        public PortSet() : base(typeof(T0), typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5), typeof(T6), typeof(T7), typeof(T8), typeof(T9), typeof(T10), typeof(T11), typeof(T12), typeof(T13), typeof(T14), typeof(T15), typeof(T16)) { }
        public void Post(T0 item) { P<T0>(0).Post(item); }
        public void Post(T1 item) { P<T1>(1).Post(item); }
        public void Post(T2 item) { P<T2>(2).Post(item); }
        public void Post(T3 item) { P<T3>(3).Post(item); }
        public void Post(T4 item) { P<T4>(4).Post(item); }
        public void Post(T5 item) { P<T5>(5).Post(item); }
        public void Post(T6 item) { P<T6>(6).Post(item); }
        public void Post(T7 item) { P<T7>(7).Post(item); }
        public void Post(T8 item) { P<T8>(8).Post(item); }
        public void Post(T9 item) { P<T9>(9).Post(item); }
        public void Post(T10 item) { P<T10>(10).Post(item); }
        public void Post(T11 item) { P<T11>(11).Post(item); }
        public void Post(T12 item) { P<T12>(12).Post(item); }
        public void Post(T13 item) { P<T13>(13).Post(item); }
        public void Post(T14 item) { P<T14>(14).Post(item); }
        public void Post(T15 item) { P<T15>(15).Post(item); }
        public void Post(T16 item) { P<T16>(16).Post(item); }
    }

    public class PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17> : PortSet
    {
        public PortSet() : base(typeof(T0), typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5), typeof(T6), typeof(T7), typeof(T8), typeof(T9), typeof(T10), typeof(T11), typeof(T12), typeof(T13), typeof(T14), typeof(T15), typeof(T16), typeof(T17)) { }
        public void Post(T0 item) { P<T0>(0).Post(item); }
        public void Post(T1 item) { P<T1>(1).Post(item); }
        public void Post(T2 item) { P<T2>(2).Post(item); }
        public void Post(T3 item) { P<T3>(3).Post(item); }
        public void Post(T4 item) { P<T4>(4).Post(item); }
        public void Post(T5 item) { P<T5>(5).Post(item); }
        public void Post(T6 item) { P<T6>(6).Post(item); }
        public void Post(T7 item) { P<T7>(7).Post(item); }
        public void Post(T8 item) { P<T8>(8).Post(item); }
        public void Post(T9 item) { P<T9>(9).Post(item); }
        public void Post(T10 item) { P<T10>(10).Post(item); }
        public void Post(T11 item) { P<T11>(11).Post(item); }
        public void Post(T12 item) { P<T12>(12).Post(item); }
        public void Post(T13 item) { P<T13>(13).Post(item); }
        public void Post(T14 item) { P<T14>(14).Post(item); }
        public void Post(T15 item) { P<T15>(15).Post(item); }
        public void Post(T16 item) { P<T16>(16).Post(item); }
        public void Post(T17 item) { P<T17>(17).Post(item); }
    }

    public class PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18, T19> : PortSet
    {
        public PortSet() : base(typeof(T0), typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5), typeof(T6), typeof(T7), typeof(T8), typeof(T9), typeof(T10), typeof(T11), typeof(T12), typeof(T13), typeof(T14), typeof(T15), typeof(T16), typeof(T17), typeof(T18), typeof(T19)) { }
        public void Post(T0 item) { P<T0>(0).Post(item); }
        public void Post(T1 item) { P<T1>(1).Post(item); }
        public void Post(T2 item) { P<T2>(2).Post(item); }
        public void Post(T3 item) { P<T3>(3).Post(item); }
        public void Post(T4 item) { P<T4>(4).Post(item); }
        public void Post(T5 item) { P<T5>(5).Post(item); }
        public void Post(T6 item) { P<T6>(6).Post(item); }
        public void Post(T7 item) { P<T7>(7).Post(item); }
        public void Post(T8 item) { P<T8>(8).Post(item); }
        public void Post(T9 item) { P<T9>(9).Post(item); }
        public void Post(T10 item) { P<T10>(10).Post(item); }
        public void Post(T11 item) { P<T11>(11).Post(item); }
        public void Post(T12 item) { P<T12>(12).Post(item); }
        public void Post(T13 item) { P<T13>(13).Post(item); }
        public void Post(T14 item) { P<T14>(14).Post(item); }
        public void Post(T15 item) { P<T15>(15).Post(item); }
        public void Post(T16 item) { P<T16>(16).Post(item); }
        public void Post(T17 item) { P<T17>(17).Post(item); }
        public void Post(T18 item) { P<T18>(18).Post(item); }
        public void Post(T19 item) { P<T19>(19).Post(item); }
    }

}
