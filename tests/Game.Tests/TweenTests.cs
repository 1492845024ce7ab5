using System;
using DG.Tweening;
using SLua;
using UnityEngine;
using UnityEngine.StandIn;
using Utils;
using Xunit;

// The tween helpers (TransformUtils, SequenceWrapper, TweenerWrapper, SinkDown) running under the player loop.
public class TweenTests : IDisposable
{
    readonly LuaSvr svr = new LuaSvr();

    public TweenTests()
    {
        Player.Reset();
        // Fixing the step turns time into a frame count: 15 frames is exactly 0.5 s, and every
        // expectation below relies on that.
        Player.StepSeconds = 1f / 30f;
    }

    public void Dispose()
    {
        svr.luaState.Dispose();
    }

    static void Frames(int n)
    {
        for (int i = 0; i < n; i++) Player.Step();
    }

    static void Near(Vector3 expected, Vector3 actual, float tolerance = 1e-3f)
    {
        Assert.True(Vector3.Distance(expected, actual) <= tolerance, "expected " + expected + " got " + actual);
    }

    object Lua(string function, params object[] args)
    {
        // Prepends return so the chunk yields the Lua function literal, which is then called with
        // args, so the text must be a single expression.
        return ((LuaFunction)svr.luaState.doString("return " + function)).call(args);
    }

    [Fact]
    public void PathFromLuaIsWalkedAtItsSpeedFacingAlongItAboutYOnly()
    {
        Lua_Utils_TransformUtils.reg(svr.luaState.L);
        Transform unit = new GameObject("unit").transform;
        Lua(@"function(t, a, b)
                done = 0
                Utils.TransformUtils.DOPath(t, {a, b}, 10, function() done = done + 1 end)
              end", unit, new Vector3(0, 0, 5), new Vector3(5, 0, 5));

        // From the origin the path is 5 + 5 = 10 units long, so at 10 a second it takes 30 frames;
        // the range leaves room for how the tween moves along it.
        Frames(15); // half a second at 10 units a second: still on the way
        Assert.InRange(Vector3.Distance(Vector3.zero, unit.position), 3f, 7f);
        Assert.Equal(0L, svr.luaState.doString("return done"));

        Frames(45);
        Near(new Vector3(5, 0, 5), unit.position);
        Assert.Equal(1L, svr.luaState.doString("return done"));
        Vector3 euler = unit.eulerAngles;
        // 60 frames is 2 s, past the 1 s walk; the last leg runs along +x, so the unit faces yaw
        // 90 with no pitch or roll.
        Assert.Equal(90f, euler.y, 1f);
        Assert.Equal(0f, euler.x, 3f);
        Assert.Equal(0f, euler.z, 3f);
    }

    [Fact]
    public void MoveEasesInAndCallsBackOnce()
    {
        Transform t = new GameObject("mover").transform;
        int done = 0;
        TransformUtils.DOMove(t, new Vector3(8, 0, 0), 1f, () => done++);

        Frames(15); // half way in time, a quarter of the way with InQuad
        Assert.Equal(2f, t.position.x, 2);
        Assert.Equal(0, done);

        Frames(30);
        Near(new Vector3(8, 0, 0), t.position);
        Assert.Equal(1, done);
    }

    [Fact]
    public void SinkDownWaitsThenSinksToItsDepthOnLayerZero()
    {
        var go = new GameObject("corpse") { layer = 9 };
        var child = new GameObject("arm") { layer = 9 };
        child.transform.SetParent(go.transform, false);
        var sink = go.AddComponent<SinkDown>();
        sink.Delay = 0.5f;
        sink.SinkSpeed = 3f;
        sink.SinkDistance = 1f;

        // The delay is 15 frames; 14 frames is only 0.467 s.
        Frames(14); // within the delay
        Assert.Equal(0f, go.transform.position.y);
        Assert.Equal(9, child.layer);

        // At frame 20 (0.667 s) sinking has begun, and layer 0 has been set on the child as well
        // as the root.
        Frames(6);
        Assert.True(go.transform.position.y < 0f);
        Assert.Equal(0, go.layer);
        Assert.Equal(0, child.layer);

        // Sinking 1 unit at 3 a second takes about 10 frames; the last step may pass the depth by
        // up to 0.1, hence the -1.2 bound, and the next 10 frames check that it stays put.
        Frames(30);
        float bottom = go.transform.position.y;
        Assert.True(bottom <= -1f && bottom > -1.2f, "bottom " + bottom);
        Frames(10);
        Assert.Equal(bottom, go.transform.position.y);
    }

    [Fact]
    public void SequenceFromLuaRunsAppendedMovesInOrderBesideAnInsertedScale()
    {
        Lua_SequenceWrapper.reg(svr.luaState.L);
        Lua_TweenerWrapper.reg(svr.luaState.L);
        Transform t = new GameObject("box").transform;
        Lua(@"function(t, a, b, s)
                done = 0
                local seq = SequenceWrapper.Sequence()
                SequenceWrapper.Append(seq, TweenerWrapper.DOMove(t, a, 0.5))
                SequenceWrapper.Append(seq, TweenerWrapper.DOMove(t, b, 0.5))
                SequenceWrapper.Insert(seq, 0, TweenerWrapper.DOScale(t, s, 1))
                TweenerWrapper.OnComplete(seq, function() done = done + 1 end)
              end", t, new Vector3(1, 0, 0), new Vector3(1, 2, 0), new Vector3(3, 3, 3));

        // At 0.5 s the first 0.5 s move is done, while the 1 s scale inserted at 0 is part way
        // from 1 to 3.
        Frames(15);
        Near(new Vector3(1, 0, 0), t.position);
        Assert.InRange(t.localScale.x, 1.5f, 2.9f);

        Frames(7); // the second move starts from where the first ended
        // 22 frames is 0.733 s, about 0.23 s into the second move from y 0 to 2.
        Assert.Equal(1f, t.position.x, 3);
        Assert.InRange(t.position.y, 0.5f, 1.9f);

        // 32 frames is 1.067 s, past the sequence's 1 s length, and the completion callback has
        // run once.
        Frames(10);
        Near(new Vector3(1, 2, 0), t.position);
        Near(new Vector3(3, 3, 3), t.localScale);
        Assert.Equal(1L, svr.luaState.doString("return done"));
    }

    [Fact]
    public void AxisScalesInASequenceEachMoveOnlyTheirOwnAxis()
    {
        Lua_SequenceWrapper.reg(svr.luaState.L);
        Lua_TweenerWrapper.reg(svr.luaState.L);
        Transform t = new GameObject("bar").transform;
        Lua(@"function(t)
                local seq = SequenceWrapper.Sequence()
                SequenceWrapper.Append(seq, TweenerWrapper.DOScaleX(t, 3, 0.5))
                SequenceWrapper.Append(seq, TweenerWrapper.DOScaleY(t, 5, 0.5))
                SequenceWrapper.Insert(seq, 0.25, TweenerWrapper.DOScaleZ(t, 7, 0.5))
              end", t);

        Frames(15); // the x scale done, z half way, y not begun
        Assert.Equal(3f, t.localScale.x, 3);
        Assert.Equal(1f, t.localScale.y, 3);
        Assert.InRange(t.localScale.z, 2f, 6.9f);

        // 35 frames is 1.167 s, past the z scale's end at 0.75 s and the y scale's end at 1 s.
        Frames(20);
        Near(new Vector3(3, 5, 7), t.localScale);
    }

    [Fact]
    public void AnimationTweensFoundByIdString()
    {
        var go = new GameObject("panel");
        var anim = go.AddComponent<DOTweenAnimation>();
        // Only the tween given id 7 should match "7": an int id is found by its string, an unknown
        // id finds nothing, and so does an animation on an object with no tweens.
        TweenerWrapper.DOScaleX(go.transform, 3f, 1f);
        Tween first = TweenerWrapper.DOScale(go.transform, Vector3.one * 2, 1f);
        Tween second = TweenerWrapper.DOMove(go.transform, new Vector3(0, 3, 0), 1f);
        first.id = "grow";
        second.id = 7;

        Assert.Same(second, TweenerWrapper.GetTweenerById(anim, "7"));
        Assert.Null(TweenerWrapper.GetTweenerById(anim, "shrink"));
        Assert.Null(TweenerWrapper.GetTweenerById(new GameObject("empty").AddComponent<DOTweenAnimation>(), "7"));
    }
}
