/*
 * Declares eleven container classes, each wrapping one public, settable list of a single element
 * type and adding no other members.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
namespace Mines_Public
{
  public class xml_staff
  {
      /// <summary>
      /// The list has no initializer, so it stays null until a caller assigns it; every wrapper
      /// here behaves the same way.
      /// </summary>
      public List<m_Staff> staffLst { get; set; }
  }
  public class xml_user
  {
    public List<m_User> userLst { get; set; }
  }
  public class xml_moti_grp
  {
    public List<m_Moti_Grp> motigrpLst { get; set; }
  }
  public class xml_moti_ctgr
  {
    public List<m_Moti_Ctgr> motictgrLst { get; set; }
  }
  public class xml_keep_syozai
  {
      public List<m_keep_syozai> keepSyozaiLst { get; set; }
  }
  public class xml_color
  {
    public List<m_color> colorLst { get; set; }
  }
  public class xml_gara
  {
    public List<m_gara> garaLst { get; set; }
  }
  public class xml_tokutyo
  {
    public List<m_tokutyo> tokutyoLst { get; set; }
  }
  public class xml_nyusyo
  {
    public List<d_nyusyo> nyusyoLst { get; set; }
  }
  public class xml_nyusyo_sche
  {
    /// <summary>
    /// Same property name as in xml_nyusyo, but it holds d_nyusyo_sche items.
    /// </summary>
    public List<d_nyusyo_sche> nyusyoLst { get; set; }
  }
  public class xml_motimono
  {
    public List<d_motimono> motiLst { get; set; }
  }
}
