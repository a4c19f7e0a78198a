/*
 * Plain data holders for IIS sites: each website carries its name, its ObjectState from
 * Microsoft.Web.Administration and a list of host and protocol bindings that starts empty.
 */
using System.Collections.Generic;
using Microsoft.Web.Administration;


namespace IISCrypto.Common.Models {

  public class IISBindingModel {
    public string Host { get; set; }
    public string Protocol { get; set; }
  }
  public class IISWebsiteModel {
    public IISWebsiteModel() {
      Bindings = new List<IISBindingModel>();
    }
    public string Name { get; set; }
    public ObjectState State { get; set; }
    public List<IISBindingModel> Bindings { get; set; }
  }
}
