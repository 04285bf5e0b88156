/*
 * A serializable executor with no state of its own, whose construction and serialization pass
 * straight to the base class.
 */
using System;
using System.Runtime.Serialization;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
  [Serializable]
  public class ALCommandExecutor : ALCommandExecutorBase
  {
    public ALCommandExecutor()
    {
    }

    protected ALCommandExecutor(SerializationInfo pInfo, StreamingContext pContext): base(pInfo, pContext)
    {
    }

    /// <summary>
    /// Declared with new, so calls made through a base-typed reference skip this method.
    /// </summary>
    new public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
    {
      base.GetObjectData(pInfo, pContext);
    }
  }
}
