// Stand-in for the engine: IEndDragHandler, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public interface IEndDragHandler
    {
    }
}
