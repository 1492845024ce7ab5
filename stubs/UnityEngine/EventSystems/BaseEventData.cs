// Stand-in for the engine: BaseEventData, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public class BaseEventData
    {
    }
}
