using System;

namespace Plate3.Commands
{
    // Written after the commands of a button that opens the sub page; LoadPlate finds such buttons by it
    public class NewPageCommand : IPlateCommand
    {
        public const string TypeName = "NEWPAGE";

        /// <summary>
        /// Throws, so code must rule out page commands by type before it reads CommandType, as
        /// LoadPlate and DoSavePlate do.
        /// </summary>
        public override ActionCommandType CommandType
        {
            get { throw new NotSupportedException("A page change is not an action command"); }
        }

        public override string Description
        {
            get { return "Opens the sub page"; }
        }

        /// <summary>
        /// The saved file holds only this word, and DoSavePlate always writes it as the last
        /// command in both icon folders.
        /// </summary>
        public override string SaveText
        {
            get { return TypeName; }
        }
    }

    // Written after the commands of a sub page button that returns to the home page
    public class HomePageCommand : IPlateCommand
    {
        public const string TypeName = "HOMEPAGE";

        public override ActionCommandType CommandType
        {
            get { throw new NotSupportedException("A page change is not an action command"); }
        }

        public override string Description
        {
            get { return "Returns to the home page"; }
        }

        public override string SaveText
        {
            get { return TypeName; }
        }
    }
}
