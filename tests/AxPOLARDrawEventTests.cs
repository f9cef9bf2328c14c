/*
 * Runs one case for each _DPOLARDrawEvents method. Each case subscribes Handle to the matching
 * AxPOLARDraw event and calls the method on a multicaster over the control with generated
 * arguments. It then checks the sender, every value the handler saw, and the ref values returned,
 * matching fields to parameters by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AxPOLARDRAW20Lib;
using POLARDRAW20Lib;
using Xunit;

public class AxPOLARDrawEventTests
{
    private readonly AxPOLARDraw draw = new AxPOLARDraw();
    private readonly Dictionary<string, object> seen = new Dictionary<string, object>(), answers = new Dictionary<string, object>();
    private object sender;

    public static IEnumerable<object[]> Members => typeof(_DPOLARDrawEvents).GetMethods().Select(m => new object[] { m.Name });

    /// <summary>
    /// Records every public instance field of e before overwriting the fields that have a queued
    /// answer, so seen holds the sent value and not the answer.
    /// </summary>
    public void Handle(object s, object e)
    {
        this.sender = s;
        foreach (FieldInfo f in e.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            this.seen[f.Name] = f.GetValue(e);
            if (this.answers.TryGetValue(f.Name, out object answer)) f.SetValue(e, answer);
        }
    }

    private static object Value(ParameterInfo p, int i)
    {
        Type t = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
        // For KeyUp, keyCode at index 0 is sent as 10 and shift as 11, and the keyCode answer,
        // Value(p, 7), is 17. A bool gives true at even indexes, so pbIgnore at index 2 is sent as
        // true and answered with false.
        return t == typeof(string) ? "s" + i : Convert.ChangeType(t == typeof(bool) ? (i + 1) % 2 : 10 + i, t);
    }

    // The form's handler gets the control, each value the component sent, and its ref answers go back.
    [Theory, MemberData(nameof(Members))]
    public void ComponentEventReachesFormHandler(string name)
    {
        MethodInfo m = typeof(_DPOLARDrawEvents).GetMethod(name);
        EventInfo ev = typeof(AxPOLARDraw).GetEvent(name + "Event") ?? typeof(AxPOLARDraw).GetEvent(name);
        ev.AddEventHandler(this.draw, Delegate.CreateDelegate(ev.EventHandlerType, this, this.GetType().GetMethod("Handle")));
        ParameterInfo[] ps = m.GetParameters();
        // MethodInfo.Invoke writes ref results back into args, so the clone keeps what was sent.
        object[] args = ps.Select(Value).ToArray(), sent = (object[])args.Clone();
        foreach (ParameterInfo p in ps.Where(p => p.ParameterType.IsByRef)) this.answers[p.Name] = Value(p, 7);
        m.Invoke(new AxPOLARDrawEventMulticaster(this.draw), args);
        Assert.Same(this.draw, this.sender);
        for (int i = 0; i < ps.Length; i++)
        {
            Assert.Equal(sent[i], this.seen[ps[i].Name]);
            Assert.Equal(ps[i].ParameterType.IsByRef ? this.answers[ps[i].Name] : sent[i], args[i]);
        }
    }
}
