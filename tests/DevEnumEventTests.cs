/*
 * Tests the event provider that ZalroLia holds for _IIZDevEnumEvents against a fake enumerator
 * that plays the COM connection point. Adding a handler makes the provider Advise a sink and
 * receive a cookie, and a call raised on the sinks then reaches that handler. Removing the handler
 * Unadvises that cookie, and Dispose Unadvises whatever cookies remain. The fake records each
 * cookie it is told to drop, so the tests can check which connections ended and in what order.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using ZalroLia;
using Xunit;

public class DevEnumEventTests
{
    /// <summary>Plays the enumerator's side of COM: one _IIZDevEnumEvents connection point.</summary>
    class Enumerator : IConnectionPointContainer, IConnectionPoint
    {
        public readonly Dictionary<int, _IIZDevEnumEvents> Sinks = new Dictionary<int, _IIZDevEnumEvents>();
        public readonly List<int> Unadvised = new List<int>();
        /// <summary>
        /// Cookies start at 100 and rise by one with each Advise, so the tests can predict them.
        /// </summary>
        int nextCookie = 100;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            // Any other interface ID gets null.
            ppCP = riid == typeof(_IIZDevEnumEvents).GUID ? this : null;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = nextCookie++;
            Sinks.Add(pdwCookie, (_IIZDevEnumEvents) pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            Unadvised.Add(dwCookie);
            Sinks.Remove(dwCookie);
        }

        public void Raise(Action<_IIZDevEnumEvents> call)
        {
            // Raises over a copy of the sinks, so a sink removed during a call does not break the
            // loop.
            foreach (_IIZDevEnumEvents sink in new List<_IIZDevEnumEvents>(Sinks.Values))
                call(sink);
        }

        /// <summary>
        /// These members throw, so a test fails if the provider uses any of them.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
    }

    static _IIZDevEnumEvents_Event ProviderOn(Enumerator enumerator)
    {
        // The provider type is looked up by name and built through its public constructor that
        // takes the connection point container.
        Type provider = typeof(IZDevEnum).Assembly.GetType("ZalroLia._IIZDevEnumEvents_EventProvider");
        return (_IIZDevEnumEvents_Event) Activator.CreateInstance(provider, BindingFlags.Public | BindingFlags.Instance, null, new object[] { enumerator }, null);
    }

    [Fact]
    public void AHandlerGetsTheEnumeratorsCallsUntilItIsRemoved()
    {
        var enumerator = new Enumerator();
        _IIZDevEnumEvents_Event events = ProviderOn(enumerator);
        var covers = new List<string>();
        _IIZDevEnumEvents_ZBoardCoverChangedEventHandler handler = (index, coverID) => covers.Add(index + ":" + coverID);

        events.ZBoardCoverChanged += handler;
        enumerator.Raise(sink => sink.ZBoardCoverChanged(2, "cover-7"));
        // The one handler yields exactly one advised sink, and its cookie is the one expected to
        // be dropped later.
        int cookie = Assert.Single(enumerator.Sinks.Keys);
        events.ZBoardCoverChanged -= handler;
        enumerator.Raise(sink => sink.ZBoardCoverChanged(3, "cover-8"));

        Assert.Equal(new[] { "2:cover-7" }, covers);
        Assert.Equal(new[] { cookie }, enumerator.Unadvised);
    }

    [Fact]
    public void RemovingAHandlerUnadvisesItsOwnCookieAndDisposeTheRest()
    {
        var enumerator = new Enumerator();
        _IIZDevEnumEvents_Event events = ProviderOn(enumerator);
        int devices = 0, removed = 0;
        _IIZDevEnumEvents_AlphaNewDeviceEventHandler newDevice = () => devices++;
        _IIZDevEnumEvents_AlphaNewDeviceEventHandler otherNewDevice = () => devices += 10;
        // Handlers are added in this order, so AlphaDeviceRemoved gets cookie 100, newDevice gets
        // 101 and otherNewDevice gets 102.
        events.AlphaDeviceRemoved += index => removed++;
        events.AlphaNewDevice += newDevice;
        events.AlphaNewDevice += otherNewDevice;

        events.AlphaNewDevice -= newDevice;
        // Removing a handler that is already gone Unadvises nothing more, so the list stays at
        // 101.
        events.AlphaNewDevice -= newDevice;
        enumerator.Raise(sink => { sink.AlphaNewDevice(); sink.AlphaDeviceRemoved(1); });
        Assert.Equal(new[] { 101 }, enumerator.Unadvised);
        // Only otherNewDevice runs, adding 10, and the AlphaDeviceRemoved handler runs once.
        Assert.Equal(new[] { 10, 1 }, new[] { devices, removed });

        ((IDisposable) events).Dispose();
        // Dispose drops the remaining cookies, 100 and then 102, after the 101 that was already
        // dropped.
        Assert.Equal(new[] { 101, 100, 102 }, enumerator.Unadvised);
        Assert.Empty(enumerator.Sinks);
    }
}
