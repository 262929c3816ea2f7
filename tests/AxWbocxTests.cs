/*
 * Checks the AxWbocx host around the skinning control. Before any control is attached, a call
 * throws an AxHost.InvalidActiveXStateException that names the method. Once a RecordingControl
 * proxy is put in the host's private ocx field, each call reaches the proxy with its arguments,
 * its return value comes back, and ref arguments come back changed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using AxWBOCXLib;
using Xunit;

public class AxWbocxTests
{
    /// <summary>Plays the skinning control: records each call, answers 42 and adds 1 to each ref value.</summary>
    class RecordingControl : RealProxy
    {
        public readonly List<string> Calls = new List<string>();

        /// <summary>
        /// Basing the proxy on _DWbocx makes its transparent proxy castable to that interface, so
        /// it can sit in the host's field.
        /// </summary>
        public RecordingControl() : base(typeof(WBOCXLib._DWbocx)) { }

        public override IMessage Invoke(IMessage message)
        {
            var call = (IMethodCallMessage) message;
            Calls.Add(call.MethodName + "(" + string.Join(", ", call.Args) + ")");
            object[] args = call.Args;
            ParameterInfo[] parameters = call.MethodBase.GetParameters();
            // Every ref parameter of _DWbocx is an int, so the cast holds: GetWindowRect(7, ref
            // rect) with rect at 5 hands rect back as 6.
            for (int i = 0; i < args.Length; i++)
                if (parameters[i].ParameterType.IsByRef)
                    args[i] = (int) args[i] + 1;
            Type returns = ((MethodInfo) call.MethodBase).ReturnType;
            // ChangeType fits the answer to each return type, giving 42 as an int or short and
            // true as a bool.
            object result = returns == typeof(void) ? null : Convert.ChangeType(42, returns);
            return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
        }
    }

    [Fact]
    public void ACallBeforeTheControlExistsThrowsNamingTheMethod()
    {
        // The host is never created here, so no control stands behind it when SetWindowTheme is
        // called.
        var exception = Assert.Throws<AxHost.InvalidActiveXStateException>(() => new AxWbocx().SetWindowTheme(1, 2));
        Assert.Contains("SetWindowTheme", exception.ToString());
    }

    [Fact]
    public void CallsReachTheControlAndItsAnswersComeBack()
    {
        var host = new AxWbocx();
        var control = new RecordingControl();
        // Puts the proxy straight into the private ocx field, so calls reach it without any
        // control being created.
        typeof(AxWbocx).GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(host, control.GetTransparentProxy());

        Assert.Equal(42, host.SetWindowTheme(7, 9));
        int rect = 5;
        Assert.Equal(42, host.GetWindowRect(7, ref rect));
        Assert.Equal(6, rect);
        host.SetRootPathStr("skins");

        // Calls are recorded before ref values are raised, so GetWindowRect shows 5, not 6.
        Assert.Equal(new[] { "SetWindowTheme(7, 9)", "GetWindowRect(7, 5)", "SetRootPathStr(skins)" }, control.Calls);
    }
}
