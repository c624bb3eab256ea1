/*
 * A serializable holder for four string properties, with no behaviour of its own.
 */
namespace ElvaBex.Model
{
  using System;

  [Serializable]
  public class JSONResponse
  {
    public string tokenid { get; set; }
    public string yhbh { get; set; }
    public string rescode { get; set; }
    public string message { get; set; }
  }
}
