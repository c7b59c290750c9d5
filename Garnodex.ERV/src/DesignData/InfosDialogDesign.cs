/*
 * Plain data holders: InfosDialogDesign and TrayErvDesign each expose an Infos collection property
 * that stays null until assigned, since their constructors set nothing, and InfosDesignCollection
 * is simply a list of InfoVm.
 */
using Garnodex.Controls;
using Garnodex.ERV.Tray;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using System.Collections.Generic;

namespace Garnodex.ERV.DesignData
{
    public class InfosDialogDesign
    {
        public InfosDesignCollection Infos { get; set; }

        public InfosDialogDesign()
        {
        }
    }

    public class InfosDesignCollection : List<InfoVm>
    {
        public InfosDesignCollection()
        {
        }
    }

    public class TrayErvDesign
    {
        public ReceivedInfosDesignCollection Infos { get; set; }

        public TrayErvDesign()
        {

        }
    }

}
