/*
 * Names conditions with implicit values from None = 0 to isChong_Girl = 36, so inserting a member
 * shifts all later numbers.
 */
using UnityEngine;


namespace Slate
{
  public enum LuaCondition
  {
    None,

    isQhBoy,
    isJkGirl,
    isBoy,    //通用条件
    isGirl,    //通用条件

    //喜好条件
    isQhGirl,
    /// <summary>
    /// isJkBoy is 6, after isQhGirl at 5, and isSsBoy starts the next pair at 7.
    /// </summary>
    isJkBoy,

    isSsBoy,
    isSsGirl,
    isYsBoy,
    isYsGirl,
    isJsBoy,
    isJsGirl,
    isXhBoy  ,
    isXhGirl,
    isDjBoy  ,
    isDjGirl ,
    isQsBoy  ,
    isQsGirl ,
    isYxBoy   ,
    isYxGirl  ,
    isShengsuanBoy,
    isShengsuanGirl,
    isTsBoy,   
    isTsGirl,
    isGwBoy,     
    isGwGirl ,

    isJIAN_Boy ,
    isQIANG_Boy ,
    isYI_Boy  ,
    isSHU_Boy ,

    isJIAN_Girl ,
    isQIANG_Girl ,
    isYI_Girl  ,
    isSHU_Girl ,


    isChong_Boy,
    isChong_Girl
  }


}
