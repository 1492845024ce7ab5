/*
 * Runs grid path searches one at a time on a thread-pool worker and hands the results back to the
 * polling thread. Findpath keeps the newest request for each type index and starts work if nothing
 * is running. BeginFindPath takes the lowest-index pending slot and queues DoAsync. The worker
 * posts its completion as an action to a concurrent queue, and only TryGetAndCleanResult drains
 * that queue, so callers must poll it before the next request can start. The completion clears the
 * busy flag, runs any deferred actions, stores the result and clears the slot if its request id
 * still matches.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using QUARANIA;
using SLua;
using UnityEngine;
using Thread = System.Threading.Thread;
using Random = System.Random;

namespace AStarPathfinding
{
	public class AsyncPathRequest
	{
		public readonly int Typeindex;
		public readonly int Requestid;
		public readonly PathRequest Request;

		public AsyncPathRequest(int typeindex, int requestid, PathRequest request) {
			Typeindex = typeindex;
			Requestid = requestid;
			Request = request;
		}
	}

	public class AsyncPathResult
	{
		public readonly AsyncPathRequest Request;
		public readonly PathResult Result;

		public AsyncPathResult(AsyncPathRequest request, PathResult result) {
			Request = request;
			Result = result;
		}
	}

	public class AsyncPathfinding
	{
		readonly Aio.ConcurrentQueue<Action> _actions = new Aio.ConcurrentQueue<Action>();
		readonly Queue<Action> _notWorkingActions = new Queue<Action>();

		Pathfinding _impl;

		readonly AsyncPathRequest[] _current;
		readonly AsyncPathResult[] _result;

		bool _isWorking;

		public AsyncPathfinding(Pathfinding impl) {
			_impl = impl;
			_current = new AsyncPathRequest[_impl.TypeCount];
			_result = new AsyncPathResult[_impl.TypeCount];
		}

		public void Dispose() {
			_actions.Clear();
			_notWorkingActions.Clear();
			_impl = null;
		}

		public void Findpath(int typeindex, int requestid, PathRequest request) {
			// A newer request for the same type overwrites any pending one; a search that is
			// already running is not interrupted.
			_current[typeindex] = new AsyncPathRequest(typeindex, requestid, request);
			if (_isWorking == false) {
				BeginFindPath();
			}
		}

		public bool TryGetAndCleanResult(int typeindex, int requestid, out PathResult resultOut) {
			Action a;
			while (_actions.TryDequeue(out a)) {
				a();
			}

			var result = _result[typeindex];
			_result[typeindex] = null;
			// The stored result is removed even when its id differs, so a stale result is dropped
			// and an empty failed result is returned.
			if (result != null && result.Request.Requestid == requestid) {
				resultOut = result.Result;
				return true;
			} else {
				resultOut = new PathResult(new Vector3[]{}, false, false);
				return false;
			}
		}

		/// <summary>
		/// While a search runs, the action waits until the worker's completion is drained, and it
		/// runs before the result is stored.
		/// </summary>
		public void ExecuteWhileNotWorking(Action action) {
			if (_isWorking)
				_notWorkingActions.Enqueue(action);
			else
				action();
		}

		void BeginFindPath() {
			var request = TryGetOneRequest();
			if (request == null) {
				return;
			}
			ThreadPool.QueueUserWorkItem(state => {
				var param = (object[]) state;
				((AsyncPathfinding) param[0]).DoAsync((AsyncPathRequest) param[1]);
			}, new object[]{this, request});
			_isWorking = true;
		}

		void DoAsync(AsyncPathRequest newRequest) {
			PathResult result = new PathResult(new Vector3[]{}, false, false);
			try {
				if (_impl != null) {
					var gridApi = GridLoader.GridApi;
					if (gridApi != null) {
						var scene = gridApi.scene;
						result = _impl.FindPath(scene, newRequest.Request);
					}
				}
			} catch (Exception e) {
				// The exception is logged on the polling thread, and the result stays the empty
				// failed one.
				_actions.Enqueue(() => {
					Debug.LogException(e);
				});
			} finally {
				_actions.Enqueue(() => {
					_isWorking = false;
					while (_notWorkingActions.Count > 0) {
						var action = _notWorkingActions.Dequeue();
						action();
					}
					_result[newRequest.Typeindex] = new AsyncPathResult(newRequest, result);
					// If a newer request replaced this slot during the search, the slot is kept so
					// that BeginFindPath runs it next.
					if (_current[newRequest.Typeindex] != null &&
					    _current[newRequest.Typeindex].Requestid == newRequest.Requestid) {
						_current[newRequest.Typeindex] = null;
					}
					BeginFindPath();
				});
			}
		}

		AsyncPathRequest TryGetOneRequest() {
			for (var i = 0; i < _current.Length; i++) {
				var current = _current[i];
				if (current != null) {
					return current;
				}
			}
			return null;
		}
	}

	/// <summary>
	/// Marked for SLua binding so that Lua scripts can use it.
	/// </summary>
	[CustomLuaClass]
	public struct PathResult
	{
		public UnityEngine.Vector3[] path;
		public bool jumpAtEnd;
		public bool success;

		public PathResult(UnityEngine.Vector3[] path, bool jumpAtEnd, bool success){
			this.path = path;
			this.jumpAtEnd = jumpAtEnd;
			this.success = success;
		}
	}

	[CustomLuaClass]
	public struct PathRequest {
		public Vector3 PathStart;
		public Vector3 PathEnd;
		public bool CanJump;

		public PathRequest(Vector3 start, Vector3 end, bool canJump) {
			PathStart = start;
			PathEnd = end;
			CanJump = canJump;
		}
	}

	[CustomLuaClass]
	public struct JumpJoinpoint {
		public int Jumpid;
		public Vector3 Start;
		public Vector3 End;
		public int JumpCost;

		public JumpJoinpoint(int jumpid, Vector3 start, Vector3 end, int jumpCost) {
			Jumpid = jumpid;
			Start = start;
			End = end;
			JumpCost = jumpCost;
		}
	}

}
