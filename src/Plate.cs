/*
 * Models one plate: an ordered list of up to twelve buttons plus display and timing settings, and
 * keeps each button's on-screen position in step with how many buttons there are. A plate can be
 * built from a comma-separated config string and written back out with ConfigText. Each change to
 * the list through AddButton, RemoveButton, SwapButtons or DuplicateButton ends in
 * SetButtonPositions. That method picks the fixed location set for the current button count and
 * for globalConfig.IsPortrait from the lazily built ButtonLocations table, then rewrites each
 * button's Top, Left and Index. ChangeSize repeats that layout and walks down into any sub-plates
 * hung off buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Label = System.Windows.Forms.Label;
namespace Plate3
{
    /// <summary>
    /// A button's Index and position come from its slot in Buttons. The list-changing methods here
    /// rewrite them from that slot after each change, so reorder buttons through these methods
    /// rather than by editing Buttons directly.
    /// </summary>
    public class Plate
    {
        /// <summary>
        /// MaxButtons is the cap that AddButton and DuplicateButton enforce. It is also the
        /// ButtonCount of the two largest location sets, so the layout table has an entry for every
        /// count the cap allows.
        /// </summary>
        public const int LabelPadding = 2;
        public const int LabelHeight = 13;
        public const float LabelFontSize = 6;
        public const string LabelFontName = "Arial";
        public const int ButtonHeight = 60;
        public const int MaxButtons = 12;
        /// <summary>
        /// These four defaults are read from globalConfig when each Plate is constructed. A plate
        /// keeps the values current at that moment, and later changes to globalConfig do not reach
        /// plates that already exist.
        /// </summary>
        public int Backlight { get; set; } = globalConfig.DefaultBacklightPower;
        public int BacklightTime { get; set; } = globalConfig.DefaultbacklightTime;
        public int PIRTime { get; set; } = globalConfig.DefaultPIRTime;
        public int PollingTime { get; set; } = globalConfig.DefaultPollingTime;
        public bool IsPortrait { get; private set; } = true;
        public int ScreenSize { get; private set; } = 4;
        /// <summary>
        /// Buttons defaults to an empty list, so a plate built with the parameterless constructor,
        /// or from an empty config string, has no buttons and never needs a layout lookup.
        /// </summary>
        public List<PlateButton> Buttons { get; set; } = new List<PlateButton>();
        public PlateButton PIRButton { get; set; } = new PlateButton();
        public PlateButton SaverButton { get; set; } = new PlateButton();
        public PlateButton PollingButton { get; set; } = new PlateButton();
        public Color BackgroundColour = Color.Black;
        public Color TextColour = Color.White;
        public List<IRFile> IRFiles { get; set; } = new List<IRFile>();
        /// <summary>
        /// Leaves every member at its initialiser value: no buttons, default colours and the
        /// globalConfig timing values.
        /// </summary>
        public Plate()
        {
        }
        /// <summary>
        /// Parses the button part of a saved config: field 0 is the count, then one triple per
        /// button (icon name, alt icon name, action flag), then one label per button. For example,
        /// "2,a,b,0,c,d,1,L1,L2," gives button 0 with icon a, alt b, Single, label L1, and button 1
        /// with icon c, alt d, Double, label L2.
        /// </summary>
        public Plate(string ConfigText)
        {
            // A null, empty or whitespace string skips parsing entirely and leaves the default
            // empty Buttons list.
            if (!string.IsNullOrWhiteSpace(ConfigText))
            {
                var Parameters = ConfigText.Split(',');
                // A string with no comma splits into a single field, so it returns here with no
                // buttons.
                if (Parameters.Count() < 2)
                    return;
                Buttons = new List<PlateButton>();
                // int.Parse throws FormatException if field 0 is not an integer. A count larger
                // than the fields present makes the indexing below throw, because every triple and
                // label position is computed from this count.
                var ButtonCount = int.Parse(Parameters[0]);
                for (int index = 0; index < ButtonCount; index++)
                {
                    var NewButton = new PlateButton();

                    // For button i the triple starts at field 3i+1, after the leading count. With
                    // i = 1 that is fields 4, 5 and 6.
                    NewButton.Icon = new PlateIcon() { Name = Parameters[(index * 3) + 1] };
                    NewButton.altIcon = new PlateIcon() { Name = Parameters[(index * 3) + 2] };

                    // Labels follow all the triples, so button i's label is at field 3*count+1+i.
                    // With count 2 the labels are at fields 7 and 8.
                    NewButton.Label = Parameters[(ButtonCount * 3) + 1 + index];
                    // Only the exact text "1" selects Double; any other value, including an empty
                    // field, gives Single.
                    if (Parameters[(index * 3) + 3] == "1")
                        NewButton.ActionType = PlateButton.ButtonActionType.Double;
                    else
                        NewButton.ActionType = PlateButton.ButtonActionType.Single;
                    // Buttons whose icon is "blank" are parsed but not kept. Later buttons close
                    // the gap, because AddButton gives each one the next free Index. AddButton
                    // also drops anything past MaxButtons.
                    if (NewButton.Icon.Name != "blank")
                        AddButton(NewButton);
                }
            }
        }

        public string Name { get; set; }
        public bool isDirty { get; set; }
        public string FolderLocation { get; set; }
        public bool IsSubPlate { get; set; }
        public Image ScreenSaver { get; set; }
        
        /// <summary>
        /// Backing store for ButtonLocations. It stays null until the first read of that property.
        /// </summary>
        private List<ButtonLocationSet> _ButtonLocations { get; set; }
        /// <summary>
        /// Fixed layout table: for every count from 1 to MaxButtons there are two sets, each
        /// holding exactly as many locations as its ButtonCount. Entry i of a set is where the
        /// button in slot i goes.
        /// </summary>
        public List<ButtonLocationSet> ButtonLocations
        {
            get
            {
                // The table is built on the first read only. Later reads return the same list
                // instance, so changes made to it last for the life of this plate.
                if (_ButtonLocations == null)
                {
                    _ButtonLocations = new List<ButtonLocationSet>();
                    // Each count's first set leaves IsPortrait at the type's default and the
                    // second sets it to false. Because FirstOrDefault in SetButtonPositions takes
                    // the earlier match, the first set wins whenever its default also matches the
                    // requested orientation.
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 1,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 153, Left = 91}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 1,
                        IsPortrait = false,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 91, Left = 163}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 2,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 102, Left = 97},
                        new ButtonLocation() {Top = 199, Left = 97}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 2,
                        IsPortrait = false,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 97, Left = 122},
                        new ButtonLocation() {Top = 97, Left = 220}
                    }
                    });
                    // For three buttons the two sets give either a column at Left 97 (Tops 35,
                    // 143, 252) or a row at Top 97 (Lefts 64, 174, 285).
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 3,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 35, Left = 97},
                        new ButtonLocation() {Top = 143, Left = 97},
                        new ButtonLocation() {Top = 252, Left = 97}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 3,
                        IsPortrait = false,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 97, Left = 64},
                        new ButtonLocation() {Top = 97, Left = 174},
                        new ButtonLocation() {Top = 97, Left = 285}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 4,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 102, Left = 58},
                        new ButtonLocation() {Top = 102, Left = 131},
                        new ButtonLocation() {Top = 199, Left = 58},
                        new ButtonLocation() {Top = 199, Left = 131}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 4,
                        IsPortrait = false,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 50, Left = 122},
                        new ButtonLocation() {Top = 50, Left = 219},
                        new ButtonLocation() {Top = 140, Left = 122},
                        new ButtonLocation() {Top = 140, Left = 219}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 5,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 32, Left = 58},
                        new ButtonLocation() {Top = 32, Left = 131},
                        new ButtonLocation() {Top = 140, Left = 58},
                        new ButtonLocation() {Top = 140, Left = 131},
                        new ButtonLocation() {Top = 249, Left = 58}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 5,
                        IsPortrait = false,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 50, Left = 93},
                        new ButtonLocation() {Top = 50, Left = 180},
                        new ButtonLocation() {Top = 50, Left = 261},
                        new ButtonLocation() {Top = 140, Left = 93},
                        new ButtonLocation() {Top = 140, Left = 180}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 6,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 32, Left = 58},
                        new ButtonLocation() {Top = 32, Left = 131},
                        new ButtonLocation() {Top = 140, Left = 58},
                        new ButtonLocation() {Top = 140, Left = 131},
                        new ButtonLocation() {Top = 249, Left = 58},
                        new ButtonLocation() {Top = 249, Left = 131}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 6,
                        IsPortrait = false,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 50, Left = 93},
                        new ButtonLocation() {Top = 50, Left = 180},
                        new ButtonLocation() {Top = 50, Left = 261},
                        new ButtonLocation() {Top = 140, Left = 93},
                        new ButtonLocation() {Top = 140, Left = 180},
                        new ButtonLocation() {Top = 140, Left = 261}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 7,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 5, Left = 58},
                        new ButtonLocation() {Top = 5, Left = 131},
                        new ButtonLocation() {Top = 101, Left = 58},
                        new ButtonLocation() {Top = 101, Left = 131},
                        new ButtonLocation() {Top = 199, Left = 58},
                        new ButtonLocation() {Top = 199, Left = 131},
                        new ButtonLocation() {Top = 298, Left = 58}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 7,
                        IsPortrait = false,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 50, Left = 26},
                        new ButtonLocation() {Top = 50, Left = 121},
                        new ButtonLocation() {Top = 50, Left = 220},
                        new ButtonLocation() {Top = 50, Left = 320},
                        new ButtonLocation() {Top = 140, Left = 26},
                        new ButtonLocation() {Top = 140, Left = 121},
                        new ButtonLocation() {Top = 140, Left = 220}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 8,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 5, Left = 58},
                        new ButtonLocation() {Top = 5, Left = 131},
                        new ButtonLocation() {Top = 101, Left = 58},
                        new ButtonLocation() {Top = 101, Left = 131},
                        new ButtonLocation() {Top = 199, Left = 58},
                        new ButtonLocation() {Top = 199, Left = 131},
                        new ButtonLocation() {Top = 298, Left = 58},
                        new ButtonLocation() {Top = 298, Left = 131}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 8,
                        IsPortrait = false,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 50, Left = 26},
                        new ButtonLocation() {Top = 50, Left = 121},
                        new ButtonLocation() {Top = 50, Left = 220},
                        new ButtonLocation() {Top = 50, Left = 320},
                        new ButtonLocation() {Top = 140, Left = 26},
                        new ButtonLocation() {Top = 140, Left = 121},
                        new ButtonLocation() {Top = 140, Left = 220},
                        new ButtonLocation() {Top = 140, Left = 320}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 9,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 37, Left = 10},
                        new ButtonLocation() {Top = 37, Left = 91},
                        new ButtonLocation() {Top = 37, Left = 165},
                        new ButtonLocation() {Top = 143, Left = 10},
                        new ButtonLocation() {Top = 143, Left = 91},
                        new ButtonLocation() {Top = 143, Left = 165},
                        new ButtonLocation() {Top = 272, Left = 10},
                        new ButtonLocation() {Top = 272, Left = 91},
                        new ButtonLocation() {Top = 272, Left = 165}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 9,
                        IsPortrait = false,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 5, Left = 41},
                        new ButtonLocation() {Top = 5, Left = 183},
                        new ButtonLocation() {Top = 5, Left = 310},
                        new ButtonLocation() {Top = 81, Left = 41},
                        new ButtonLocation() {Top = 81, Left = 310},
                        new ButtonLocation() {Top = 81, Left = 183},
                        new ButtonLocation() {Top = 165, Left = 41},
                        new ButtonLocation() {Top = 165, Left = 183},
                        new ButtonLocation() {Top = 165, Left = 310}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 10,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 5, Left = 10},
                        new ButtonLocation() {Top = 5, Left = 91},
                        new ButtonLocation() {Top = 5, Left = 165},
                        new ButtonLocation() {Top = 101, Left = 10},
                        new ButtonLocation() {Top = 101, Left = 91},
                        new ButtonLocation() {Top = 101, Left = 165},
                        new ButtonLocation() {Top = 199, Left = 10},
                        new ButtonLocation() {Top = 199, Left = 91},
                        new ButtonLocation() {Top = 199, Left = 165},
                        new ButtonLocation() {Top = 298, Left = 10}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 10,
                        IsPortrait = false,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 5, Left = 26},
                        new ButtonLocation() {Top = 5, Left = 121},
                        new ButtonLocation() {Top = 5, Left = 220},
                        new ButtonLocation() {Top = 5, Left = 320},
                        new ButtonLocation() {Top = 81, Left = 26},
                        new ButtonLocation() {Top = 81, Left = 121},
                        new ButtonLocation() {Top = 81, Left = 220},
                        new ButtonLocation() {Top = 165, Left = 26},
                        new ButtonLocation() {Top = 165, Left = 220},
                        new ButtonLocation() {Top = 165, Left = 121}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 11,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 5, Left = 10},
                        new ButtonLocation() {Top = 5, Left = 91},
                        new ButtonLocation() {Top = 5, Left = 165},
                        new ButtonLocation() {Top = 101, Left = 10},
                        new ButtonLocation() {Top = 101, Left = 91},
                        new ButtonLocation() {Top = 101, Left = 165},
                        new ButtonLocation() {Top = 199, Left = 10},
                        new ButtonLocation() {Top = 199, Left = 91},
                        new ButtonLocation() {Top = 199, Left = 165},
                        new ButtonLocation() {Top = 298, Left = 10},
                        new ButtonLocation() {Top = 298, Left = 91}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = 11,
                        IsPortrait = false,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 5, Left = 26},
                        new ButtonLocation() {Top = 5, Left = 121},
                        new ButtonLocation() {Top = 5, Left = 220},
                        new ButtonLocation() {Top = 5, Left = 320},
                        new ButtonLocation() {Top = 81, Left = 26},
                        new ButtonLocation() {Top = 81, Left = 121},
                        new ButtonLocation() {Top = 81, Left = 220},
                        new ButtonLocation() {Top = 81, Left = 320},
                        new ButtonLocation() {Top = 165, Left = 26},
                        new ButtonLocation() {Top = 165, Left = 121},
                        new ButtonLocation() {Top = 165, Left = 220}
                    }
                    });
                    // MaxButtons is used as the count here, so raising the cap without adding sets
                    // for the new counts leaves those counts with no matching layout.
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = MaxButtons,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 5, Left = 10},
                        new ButtonLocation() {Top = 5, Left = 91},
                        new ButtonLocation() {Top = 5, Left = 165},
                        new ButtonLocation() {Top = 101, Left = 10},
                        new ButtonLocation() {Top = 101, Left = 91},
                        new ButtonLocation() {Top = 101, Left = 165},
                        new ButtonLocation() {Top = 199, Left = 10},
                        new ButtonLocation() {Top = 199, Left = 91},
                        new ButtonLocation() {Top = 199, Left = 165},
                        new ButtonLocation() {Top = 298, Left = 10},
                        new ButtonLocation() {Top = 298, Left = 91},
                        new ButtonLocation() {Top = 298, Left = 165}
                    }
                    });
                    _ButtonLocations.Add(new ButtonLocationSet()
                    {
                        ButtonCount = MaxButtons,
                        IsPortrait = false,
                        ButtonLocations = new List<ButtonLocation>()
                    {
                        new ButtonLocation() {Top = 5, Left = 26},
                        new ButtonLocation() {Top = 5, Left = 121},
                        new ButtonLocation() {Top = 5, Left = 220},
                        new ButtonLocation() {Top = 5, Left = 320},
                        new ButtonLocation() {Top = 81, Left = 26},
                        new ButtonLocation() {Top = 81, Left = 121},
                        new ButtonLocation() {Top = 81, Left = 220},
                        new ButtonLocation() {Top = 81, Left = 320},
                        new ButtonLocation() {Top = 165, Left = 26},
                        new ButtonLocation() {Top = 165, Left = 121},
                        new ButtonLocation() {Top = 165, Left = 220},
                        new ButtonLocation() {Top = 165, Left = 320}
                    }
                    });
                }
                // Later calls skip the build above and return the cached list.
                return _ButtonLocations;
            }
        }
        /// <summary>
        /// Lays out every button from its current slot. The orientation comes from
        /// globalConfig.IsPortrait, not from this plate's own IsPortrait property.
        /// </summary>
        private void SetButtonPositions()
        {
            // Picks the first set whose ButtonCount equals the current count and whose orientation
            // matches. With zero buttons no set matches and this is null, but the loop below then
            // runs zero times, so it is never dereferenced.
            var LocationSet = ButtonLocations.Where(p => p.ButtonCount == Buttons.Count() && p.IsPortrait == globalConfig.IsPortrait).FirstOrDefault();
            int index = 0;
            // Slot i takes entry i. This relies on the chosen set holding at least Buttons.Count
            // locations, which every set in the table does for its own count.
            foreach (var Button in Buttons)
            {
                Button.Top = LocationSet.ButtonLocations[index].Top;
                Button.Left = LocationSet.ButtonLocations[index].Left;
                // Index is renumbered from list order here. That is why the Index set earlier in
                // AddButton or SwapButtons always ends up matching the slot.
                Button.Index = index;
                index++;
            }
        }
        /// <summary>
        /// Re-lays out this plate, then recurses into each button's sub-plate, so a whole tree of
        /// plates is repositioned in one call.
        /// </summary>
        public void ChangeSize(bool isPortrait)
        {
            // The isPortrait argument is not read at this level; the layout still follows
            // globalConfig.IsPortrait. The argument is only handed on to the sub-plates.
            SetButtonPositions();
            // Buttons with no SubPlate are skipped by the null-conditional call, which is where
            // the recursion stops.
            foreach (var Button in Buttons) Button.SubPlate?.ChangeSize(isPortrait);
        }
        /// <summary>
        /// Appends the button and returns it, or returns null without changing anything when the
        /// plate already holds MaxButtons buttons. Callers can test the result to see whether the
        /// add happened.
        /// </summary>
        public PlateButton AddButton(PlateButton newButton)
        {

            PlateButton Result = null;
            if (Buttons.Count < MaxButtons)
            {
                Result = newButton;
                // The index is the slot the button is about to take. SetButtonPositions below
                // renumbers all buttons again anyway.
                newButton.Index = Buttons.Count;
                Buttons.Add(newButton);
                // Re-running the layout is needed for every button, not just the new one. Each
                // count has its own arrangement, so going from 4 to 5 buttons moves the existing
                // four as well.
                SetButtonPositions();
            }
            return Result;
        }

        /// <summary>
        /// Removes the button in slot Index and re-lays out the rest for the smaller count. Buttons
        /// after it move down one slot and get new Index values.
        /// </summary>
        public void RemoveButton(int Index)
        {
            // An index at or past the end is ignored, and nothing changes.
            if (Index <= Buttons.Count - 1)
            {
                Buttons.RemoveAt(Index);
                SetButtonPositions();
            }
        }

        /// <summary>
        /// Exchanges the slots of two buttons in a single forward pass. Each slot is compared
        /// against the two buttons as passed in, so once a slot has been written it is not visited
        /// again.
        /// </summary>
        public void SwapButtons(PlateButton firstButton, PlateButton secondButton)
        {
            for (int index = 0; index < Buttons.Count; index++)
            {
                // The else-if keeps a slot from matching twice. Once the first button's slot has
                // been given the second button, that slot is left alone and the loop goes on to
                // find the second button's original slot.
                if (Buttons[index] == firstButton)
                {
                    Buttons[index] = secondButton;
                    secondButton.Index = index;
                }
                else if (Buttons[index] == secondButton)
                {
                    Buttons[index] = firstButton;
                    firstButton.Index = index;
                }
            }
            // The positions are recomputed because the count is the same but the two buttons now
            // sit in each other's layout entries.
            SetButtonPositions();
        }

        /// <summary>
        /// Appends a copy made by toCopy.Clone() to the end of the list. The copy then gets the
        /// last slot's position and Index.
        /// </summary>
        public void DuplicateButton(PlateButton toCopy)
        {
            // The cap is checked before cloning, so nothing is cloned for a plate that is already
            // full. AddButton would turn the copy away in that case anyway.
            if (Buttons.Count < MaxButtons)
            {
                var newButton = toCopy.Clone();
                AddButton(newButton);
            }
        }

        /// <summary>
        /// Serialises the button list as the count, then every button's own config text in slot
        /// order, then every label. Buttons are written in their current slot order, so a swap or
        /// removal changes the output order.
        /// </summary>
        public string ConfigText()
        {
            string Result = "";
            // The count comes first and ends with a comma, matching field 0 that the string
            // constructor reads with int.Parse.
            Result += Buttons.Count.ToString() + ",";
            // Both parts are built in full before being appended, images first and labels after,
            // which is the order the constructor expects: all triples before any label.
            string ImagesConfig = ImageConfig();
            string LabelsConfig = LabelConfig();
            Result += ImagesConfig;
            Result += LabelsConfig;
            return Result;
        }

        /// <summary>
        /// Concatenates PlateButton.ConfigText() for each button in slot order, with no separator
        /// added here. Any commas between fields must come from that method.
        /// </summary>
        private string ImageConfig()
        {
            string Result = "";
            foreach (var Button in Buttons)
            {
                // Repeated += rebuilds the string on every pass. With at most MaxButtons buttons
                // the string stays short.
                Result += Button.ConfigText();
            }
            return Result;
        }

        /// <summary>
        /// Writes each label followed by a comma, so the result always ends with a comma. Splitting
        /// the full config on commas therefore yields one empty field at the end.
        /// </summary>
        private string LabelConfig()
        {
            string Result = "";
            foreach (var Button in Buttons)
            {
                // The constructor splits on every comma, so a comma inside a label becomes an
                // extra field and shifts every field read after it. A null label is written as an
                // empty field.
                Result += Button.Label + ",";
            }
            return Result;
        }
    }
}
