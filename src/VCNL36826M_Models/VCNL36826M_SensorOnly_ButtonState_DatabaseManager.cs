/*
 * Keeps process-wide, in-memory lists of named button states, with one static ObservableCollection
 * per settings group, each seeded with default entries whose ButtonValue is the text "true" or
 * "false". Every group has the same six static operations. Get hands out the live collection
 * itself, while Add, Insert, Remove and Clear edit that collection in place, so anything observing
 * it receives change notifications. Reset first empties the current collection and then points the
 * field at a fresh collection of defaults, so callers must fetch the collection again through Get
 * after a reset. Nothing is persisted; all state lives in static fields shared by the whole
 * program.
 */
using System;
using System.Collections.ObjectModel;

namespace VCNL36826M.VCNL36826M_SensorOnly.VCNL36826M_Models
{
    /// <summary>
    /// Every member is static, so the class acts as a global registry with no per-instance state.
    /// Each field is public, so code elsewhere can also replace a collection directly without going
    /// through these methods.
    /// </summary>
    public class VCNL36826M_SensorOnly_ButtonState_DatabaseManager
    {
        /// <summary>
        /// Basic initialization defaults: eight entries at positions 0 to 7, with AutoMode,
        /// PSLPEN_Dis and PSFORCENUM_1 starting as "true". Index matches position only until an
        /// Insert or Remove shifts items, because neither method renumbers Index. The same eight
        /// defaults are written out again in ResetBasicInitializationButtonState, so any default
        /// changed here must be changed there too.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> _DatabaseBasicInitializationButtonState = new ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database>()
        {
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "AutoMode", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "AF-Single", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "AC", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSLPEN_Dis", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSLPEN_En", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSFORCENUM_1", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSFORCENUM_2", ButtonValue = "false", },
        };

        /// <summary>
        /// Returns the collection the field currently holds, not a copy, so edits made through the
        /// result are seen by every other holder. After a Reset, a collection returned earlier is
        /// the emptied old instance and no longer the one in the field.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> GetBasicInitializationButtonState()
        {
            return _DatabaseBasicInitializationButtonState;
        }

        /// <summary>
        /// Appends at position Count with no check on ButtonName or Index, so duplicate names are
        /// kept and Index is whatever the caller set. Subscribers to CollectionChanged see an Add
        /// notification.
        /// </summary>
        public static void AddBasicInitializationButtonState(VCNL36826M_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseBasicInitializationButtonState.Add(buttonstate);
        }

        /// <summary>
        /// Empties the collection without restoring defaults. The same instance stays in the field,
        /// so existing holders see it go empty through a Reset-type change notification.
        /// </summary>
        public static void ClearBasicInitializationButtonState()
        {
            _DatabaseBasicInitializationButtonState.Clear();
        }

        /// <summary>
        /// Restores the eight default entries by building a new collection rather than refilling
        /// the old one.
        /// </summary>
        public static void ResetBasicInitializationButtonState()
        {
            // Clearing first makes anyone still bound to the old instance see it empty out.
            // Without this step they would keep showing entries that no longer match the field.
            _DatabaseBasicInitializationButtonState.Clear();

            // From here the field points to a new object and the old instance stays empty. A view
            // bound to the old instance shows nothing until it reads the collection again through
            // GetBasicInitializationButtonState.
            _DatabaseBasicInitializationButtonState =
            new ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database>()
            {
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "AutoMode", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "AF-Single", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "AC", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSLPEN_Dis", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSLPEN_En", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSFORCENUM_1", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSFORCENUM_2", ButtonValue = "false", },
            };
        }

        /// <summary>
        /// RemoveAt shifts later items down by one position. For example, removing position 2 from
        /// the eight defaults leaves AC at position 2 while its Index still reads 3. An index below
        /// 0, or at or above Count, throws ArgumentOutOfRangeException.
        /// </summary>
        public static void RemoveBasicInitializationButtonState(int index)
        {
            _DatabaseBasicInitializationButtonState.RemoveAt(index);
        }

        /// <summary>
        /// Valid positions run from 0 to Count inclusive. With the eight defaults, position 8
        /// appends at the end and position 9 throws ArgumentOutOfRangeException; items from the
        /// given position onward move up by one.
        /// </summary>
        public static void InsertBasicInitializationButtonState(int index, VCNL36826M_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseBasicInitializationButtonState.Insert(index, buttonstate);
        }

        /// <summary>
        /// Emitter defaults: 18 entries at positions 0 to 17, covering the PSITB, PSIT, IVCSEL and
        /// PS_MPS names. Entries 0, 2, 7 and 14 start as "true". This list must be kept in step
        /// with the copy inside ResetEmitterSettingsButtonState.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> _DatabaseEmitterSettingsButtonState = new ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database>()
        {
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSITB_25us", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSITB_50us", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSIT_1T", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSIT_2T", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSITB_4T", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSIT_8T", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "IVCSEL_6mA", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "IVCSEL_8mA", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "IVCSEL_10mA", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "IVCSEL_12mA", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 10, ButtonName = "IVCSEL_14mA", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 11, ButtonName = "IVCSEL_16mA", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 12, ButtonName = "IVCSEL_18mA", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 13, ButtonName = "IVCSEL_20mA", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 14, ButtonName = "PS_MPS_1Pulse", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 15, ButtonName = "PS_MPS_2Pulses", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 16, ButtonName = "PS_MPS_4Pulses", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 17, ButtonName = "PS_MPS_8Pulses", ButtonValue = "false", },
        };

        /// <summary>
        /// Hands back the live emitter collection. A reference taken before
        /// ResetEmitterSettingsButtonState ran now points at an emptied collection, so callers must
        /// call this method again after a reset.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> GetEmitterSettingsButtonState()
        {
            return _DatabaseEmitterSettingsButtonState;
        }

        /// <summary>
        /// Performs no duplicate or ordering check. On the untouched defaults the new entry lands
        /// at position 18, whatever Index value it carries.
        /// </summary>
        public static void AddEmitterSettingsButtonState(VCNL36826M_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseEmitterSettingsButtonState.Add(buttonstate);
        }

        /// <summary>
        /// Leaves an empty collection in place. A later GetEmitterSettingsButtonState returns this
        /// same empty instance until Add, Insert or Reset fills it again.
        /// </summary>
        public static void ClearEmitterSettingsButtonState()
        {
            _DatabaseEmitterSettingsButtonState.Clear();
        }

        /// <summary>
        /// Rebuilds the 18 emitter defaults as a new collection.
        /// </summary>
        public static void ResetEmitterSettingsButtonState()
        {
            // Emptying the current instance before the field is reassigned notifies its observers
            // that its contents are gone.
            _DatabaseEmitterSettingsButtonState.Clear();

            // After this assignment the old and new collections are separate objects, and only
            // callers that fetch the collection again see the defaults.
            _DatabaseEmitterSettingsButtonState =
            new ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database>()
            {
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSITB_25us", ButtonValue = "true", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSITB_50us", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSIT_1T", ButtonValue = "true", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSIT_2T", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSITB_4T", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSIT_8T", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "IVCSEL_6mA", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "IVCSEL_8mA", ButtonValue = "true", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "IVCSEL_10mA", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "IVCSEL_12mA", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 10, ButtonName = "IVCSEL_14mA", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 11, ButtonName = "IVCSEL_16mA", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 12, ButtonName = "IVCSEL_18mA", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 13, ButtonName = "IVCSEL_20mA", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 14, ButtonName = "PS_MPS_1Pulse", ButtonValue = "true", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 15, ButtonName = "PS_MPS_2Pulses", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 16, ButtonName = "PS_MPS_4Pulses", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 17, ButtonName = "PS_MPS_8Pulses", ButtonValue = "false", },
            };
        }

        /// <summary>
        /// Valid positions are 0 to Count minus one. On the defaults, position 17 removes
        /// PS_MPS_8Pulses and position 18 throws ArgumentOutOfRangeException.
        /// </summary>
        public static void RemoveEmitterSettingsButtonState(int index)
        {
            _DatabaseEmitterSettingsButtonState.RemoveAt(index);
        }

        /// <summary>
        /// Inserting at position 0 pushes PSITB_25us to position 1 while its Index property stays
        /// 0, so Index and position disagree from then on for every shifted entry.
        /// </summary>
        public static void InsertEmitterSettingsButtonState(int index, VCNL36826M_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseEmitterSettingsButtonState.Insert(index, buttonstate);
        }

        /// <summary>
        /// Detector defaults: four entries, with PSHD_12Bit and PSHG_Dis starting as "true" and the
        /// other two as "false". The copy in ResetDetectorSettingsButtonState must carry the same
        /// values.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> _DatabaseDetectorSettingsButtonState = new ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database>()
        {
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSHD_12Bit", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSHD_16Bit", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSHG_Dis", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSHG_En", ButtonValue = "false", },
        };

        /// <summary>
        /// Like the other getters, this returns the stored collection itself and makes no copy.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> GetDetectorSettingsButtonState()
        {
            return _DatabaseDetectorSettingsButtonState;
        }

        /// <summary>
        /// Appends to the shared detector collection and raises an Add change notification. Neither
        /// the name nor the Index is checked.
        /// </summary>
        public static void AddDetectorSettingsButtonState(VCNL36826M_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseDetectorSettingsButtonState.Add(buttonstate);
        }

        /// <summary>
        /// Clears in place, so Count becomes 0. Every RemoveDetectorSettingsButtonState call then
        /// throws, whatever index it is given, until entries are added again.
        /// </summary>
        public static void ClearDetectorSettingsButtonState()
        {
            _DatabaseDetectorSettingsButtonState.Clear();
        }

        /// <summary>
        /// Replaces the detector collection with a new set of the four defaults.
        /// </summary>
        public static void ResetDetectorSettingsButtonState()
        {
            _DatabaseDetectorSettingsButtonState.Clear();

            // Because the field is reassigned after the clear, the earlier instance stays empty
            // for anyone still holding it.
            _DatabaseDetectorSettingsButtonState =
            new ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database>()
            {
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSHD_12Bit", ButtonValue = "true", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSHD_16Bit", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSHG_Dis", ButtonValue = "true", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSHG_En", ButtonValue = "false", },
            };
        }

        /// <summary>
        /// On the four defaults, positions 0 to 3 are accepted; 4 or any negative value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void RemoveDetectorSettingsButtonState(int index)
        {
            _DatabaseDetectorSettingsButtonState.RemoveAt(index);
        }

        /// <summary>
        /// On the defaults, position 4 appends and position 5 throws. Items before the position
        /// keep their places.
        /// </summary>
        public static void InsertDetectorSettingsButtonState(int index, VCNL36826M_SensorOnly_ButtonState_Database buttonState)
        {
            _DatabaseDetectorSettingsButtonState.Insert(index, buttonState);
        }

        /// <summary>
        /// Measurement rate defaults: eight entries in two runs of four, PSPERIOD and PSLPPER, with
        /// PSPERIOD_10ms and PSLPPER_40ms starting as "true". The copy in
        /// ResetMeasurementRateSettingsButtonState must match it.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> _DatabaseMeasurementRateSettingsButtonState = new ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database>()
        {
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSPERIOD_10ms", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSPERIOD_20ms", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSPERIOD_40ms", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSPERIOD_80ms", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSLPPER_40ms", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSLPPER_80ms", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSLPPER_160ms", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSLPPER_320ms", ButtonValue = "false", },
        };

        /// <summary>
        /// Returns the live measurement rate collection shared across the program.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> GetMeasurementRateSettingsButtonState()
        {
            return _DatabaseMeasurementRateSettingsButtonState;
        }

        /// <summary>
        /// Adds the entry at the end of the collection; order and duplicates are left to the
        /// caller.
        /// </summary>
        public static void AddMeasurementRateSettingsButtonState(VCNL36826M_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseMeasurementRateSettingsButtonState.Add(buttonstate);
        }

        /// <summary>
        /// Empties the same instance and keeps it in the field; the defaults come back only through
        /// ResetMeasurementRateSettingsButtonState.
        /// </summary>
        public static void ClearMeasurementRateSettingsButtonState()
        {
            _DatabaseMeasurementRateSettingsButtonState.Clear();
        }

        /// <summary>
        /// Restores the eight measurement rate defaults in a new collection.
        /// </summary>
        public static void ResetMeasurementRateSettingsButtonState()
        {
            // Clearing first raises a change notification on the old instance before it is dropped
            // from the field.
            _DatabaseMeasurementRateSettingsButtonState.Clear();

            // Callers holding the previous reference must call
            // GetMeasurementRateSettingsButtonState again to see these entries.
            _DatabaseMeasurementRateSettingsButtonState =
            new ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database>()
            {
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSPERIOD_10ms", ButtonValue = "true", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSPERIOD_20ms", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSPERIOD_40ms", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSPERIOD_80ms", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSLPPER_40ms", ButtonValue = "true", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSLPPER_80ms", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSLPPER_160ms", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSLPPER_320ms", ButtonValue = "false", },
            };
        }

        /// <summary>
        /// Removing position 0 from the defaults moves PSPERIOD_20ms to position 0 while its Index
        /// still reads 1.
        /// </summary>
        public static void RemoveMeasurementRateSettingsButtonState(int index)
        {
            _DatabaseMeasurementRateSettingsButtonState.RemoveAt(index);
        }

        /// <summary>
        /// Accepts positions 0 to Count. On the eight defaults, position 4 places the new entry
        /// between PSPERIOD_80ms and PSLPPER_40ms.
        /// </summary>
        public static void InsertMeasurementRateSettingsButtonState(int index, VCNL36826M_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseMeasurementRateSettingsButtonState.Insert(index, buttonstate);
        }

        /// <summary>
        /// Sunlight cancellation defaults: only two entries, with PSSC_DIS starting as "true" and
        /// PSSC_EN as "false".
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> _DatabaseSunlightCancellationSettingsButtonState = new ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database>()
        {
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSSC_DIS", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSSC_EN", ButtonValue = "false", },
        };

        /// <summary>
        /// Returns the two-entry collection by reference, so edits elsewhere are seen here.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> GetSunlightCancellationSettingsButtonState()
        {
            return _DatabaseSunlightCancellationSettingsButtonState;
        }

        /// <summary>
        /// Appends without checks; on the defaults the new entry becomes position 2.
        /// </summary>
        public static void AddSunlightCancellationSettingsButtonState(VCNL36826M_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseSunlightCancellationSettingsButtonState.Add(buttonstate);
        }

        /// <summary>
        /// Clears the existing instance; Count drops to 0 and the field is not replaced.
        /// </summary>
        public static void ClearSunlightCancellationSettingsButtonState()
        {
            _DatabaseSunlightCancellationSettingsButtonState.Clear();
        }

        /// <summary>
        /// Recreates the two sunlight cancellation defaults as a new collection.
        /// </summary>
        public static void ResetSunlightCancellationSettingsButtonState()
        {
            // Empties the instance that current holders still reference, before the field is
            // pointed at the new one.
            _DatabaseSunlightCancellationSettingsButtonState.Clear();

            _DatabaseSunlightCancellationSettingsButtonState =
            new ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database>()
            {
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSSC_DIS", ButtonValue = "true", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSSC_EN", ButtonValue = "false", },
            };
        }

        /// <summary>
        /// On the defaults, only positions 0 and 1 are valid; removing 0 leaves PSSC_EN alone at
        /// position 0 with Index 1.
        /// </summary>
        public static void RemoveSunlightCancellationSettingsButtonState(int index)
        {
            _DatabaseSunlightCancellationSettingsButtonState.RemoveAt(index);
        }

        /// <summary>
        /// Positions 0, 1 and 2 are accepted on the defaults, and 2 appends.
        /// </summary>
        public static void InsertSunlightCancellationSettingsButtonState(int index, VCNL36826M_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseSunlightCancellationSettingsButtonState.Insert(index, buttonstate);
        }

        /// <summary>
        /// Interrupt defaults: 12 entries, with positions 0, 4, 8 and 10 starting as "true". The
        /// names at positions 8 to 11 carry a Set_VCNL36826M_ prefix that the other entries lack,
        /// so any lookup by ButtonName must use them exactly as written.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> _DatabaseInterruptSettingsButtonState = new ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database>()
        {
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSINT_Dis", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSINT_Logic", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSINT_FirstHigh", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSINT_HighLow", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSPERS_1", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSPERS_2", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSPERS_3", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSPERS_4", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "Set_VCNL36826M_PSSMARTPERS_Dis", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "Set_VCNL36826M_PSSMARTPERS_En", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 10, ButtonName = "Set_VCNL36826M_PSSPINT_Dis", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 11, ButtonName = "Set_VCNL36826M_PSSPINT_En", ButtonValue = "false", },
        };

        /// <summary>
        /// Returns the interrupt collection itself; a reference kept across
        /// ResetInterruptSettingsButtonState ends up empty.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> GetInterruptSettingsButtonState()
        {
            return _DatabaseInterruptSettingsButtonState;
        }

        /// <summary>
        /// Appends to the interrupt collection and raises an Add notification; nothing stops two
        /// entries from sharing a name.
        /// </summary>
        public static void AddInterruptSettingsButtonState(VCNL36826M_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseInterruptSettingsButtonState.Add(buttonstate);
        }

        /// <summary>
        /// Empties the collection in place and leaves the defaults unrestored.
        /// </summary>
        public static void ClearInterruptSettingsButtonState()
        {
            _DatabaseInterruptSettingsButtonState.Clear();
        }

        /// <summary>
        /// Builds a new interrupt collection holding the 12 defaults.
        /// </summary>
        public static void ResetInterruptSettingsButtonState()
        {
            // The old instance is cleared so its observers learn its contents are gone.
            _DatabaseInterruptSettingsButtonState.Clear();

            // After this reassignment, GetInterruptSettingsButtonState returns the new object and
            // the cleared one is no longer in the field.
            _DatabaseInterruptSettingsButtonState =
            new ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database>()
            {
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSINT_Dis", ButtonValue = "true", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSINT_Logic", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSINT_FirstHigh", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSINT_HighLow", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSPERS_1", ButtonValue = "true", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSPERS_2", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSPERS_3", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSPERS_4", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "Set_VCNL36826M_PSSMARTPERS_Dis", ButtonValue = "true", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "Set_VCNL36826M_PSSMARTPERS_En", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 10, ButtonName = "Set_VCNL36826M_PSSPINT_Dis", ButtonValue = "true", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 11, ButtonName = "Set_VCNL36826M_PSSPINT_En", ButtonValue = "false", },
            };
        }

        /// <summary>
        /// On the defaults, positions 0 to 11 are valid. Removing 8 moves
        /// Set_VCNL36826M_PSSMARTPERS_En to position 8 while its Index still reads 9.
        /// </summary>
        public static void RemoveInterruptSettingsButtonState(int index)
        {
            _DatabaseInterruptSettingsButtonState.RemoveAt(index);
        }

        /// <summary>
        /// Positions 0 to 12 are accepted on the defaults; 12 appends and 13 throws.
        /// </summary>
        public static void InsertInterruptSettingsButtonState(int index, VCNL36826M_SensorOnly_ButtonState_Database buttonState)
        {
            _DatabaseInterruptSettingsButtonState.Insert(index, buttonState);
        }

        /// <summary>
        /// Auto calibration defaults: 12 entries, with positions 0, 2, 6 and 10 starting as "true".
        /// The same list is written again in ResetAutoCalibrationSettingsButtonState.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> _DatabaseAutoCalibrationSettingsButtonState = new ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database>()
        {
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSAC_Dis", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSAC_En", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSACPERIOD_3ms", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSACPERIOD_6ms", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSACPERIOD_12ms", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSACPERIOD_24ms", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSACNUM_1", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSACNUM_2", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "PSACNUM_4", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "PSACNUM_8", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 10, ButtonName = "PSACINT_Dis", ButtonValue = "true", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 11, ButtonName = "PSACINT_En", ButtonValue = "false", },
        };

        /// <summary>
        /// Hands out the live auto calibration collection; callers should fetch it again after any
        /// reset.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> GetAutoCalibrationSettingsButtonState()
        {
            return _DatabaseAutoCalibrationSettingsButtonState;
        }

        /// <summary>
        /// Adds at the end with no validation of name, Index or value text.
        /// </summary>
        public static void AddAutoCalibrationSettingsButtonState(VCNL36826M_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseAutoCalibrationSettingsButtonState.Add(buttonstate);
        }

        /// <summary>
        /// Clears the current instance; the defaults return only through
        /// ResetAutoCalibrationSettingsButtonState.
        /// </summary>
        public static void ClearAutoCalibrationSettingsButtonState()
        {
            _DatabaseAutoCalibrationSettingsButtonState.Clear();
        }

        /// <summary>
        /// Restores the 12 auto calibration defaults in a new collection.
        /// </summary>
        public static void ResetAutoCalibrationSettingsButtonState()
        {
            // Emptying first notifies observers of the old instance before it is replaced.
            _DatabaseAutoCalibrationSettingsButtonState.Clear();

            // Only code that reads the field or the getter after this point sees the restored
            // entries.
            _DatabaseAutoCalibrationSettingsButtonState =
            new ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database>()
            {
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSAC_Dis", ButtonValue = "true", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSAC_En", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSACPERIOD_3ms", ButtonValue = "true", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSACPERIOD_6ms", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSACPERIOD_12ms", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSACPERIOD_24ms", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSACNUM_1", ButtonValue = "true", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSACNUM_2", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "PSACNUM_4", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "PSACNUM_8", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 10, ButtonName = "PSACINT_Dis", ButtonValue = "true", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 11, ButtonName = "PSACINT_En", ButtonValue = "false", },
            };
        }

        /// <summary>
        /// On the defaults, positions 0 to 11 are valid and 12 throws ArgumentOutOfRangeException.
        /// </summary>
        public static void RemoveAutoCalibrationSettingsButtonState(int index)
        {
            _DatabaseAutoCalibrationSettingsButtonState.RemoveAt(index);
        }

        /// <summary>
        /// Inserting shifts every later entry up by one without changing any Index property.
        /// </summary>
        public static void InsertAutoCalibrationSettingsButtonState(int index, VCNL36826M_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseAutoCalibrationSettingsButtonState.Insert(index, buttonstate);
        }

        /// <summary>
        /// Reset settings defaults: two entries, both starting as "false", unlike the groups above,
        /// where some entries start as "true".
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> _DatabaseResetSettingsButtonState = new ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database>()
        {
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Reset_ViewModel", ButtonValue = "false", },
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Reset_View", ButtonValue = "false", },
        };

        /// <summary>
        /// Returns the reset settings collection itself rather than a copy.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> GetResetSettingsButtonState()
        {
            return _DatabaseResetSettingsButtonState;
        }

        /// <summary>
        /// Appends to the collection; on the defaults the new entry becomes position 2.
        /// </summary>
        public static void AddResetSettingsButtonState(VCNL36826M_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseResetSettingsButtonState.Add(buttonstate);
        }

        /// <summary>
        /// Empties the instance without replacing it.
        /// </summary>
        public static void ClearResetSettingsButtonState()
        {
            _DatabaseResetSettingsButtonState.Clear();
        }

        /// <summary>
        /// Recreates the two reset settings defaults in a new collection.
        /// </summary>
        public static void ResetResetSettingsButtonState()
        {
            // Clears the outgoing instance so its observers see it empty out.
            _DatabaseResetSettingsButtonState.Clear();

            // The field now refers to a different object than any reference obtained before this
            // call.
            _DatabaseResetSettingsButtonState =
            new ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database>()
            {
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Reset_ViewModel", ButtonValue = "false", },
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Reset_View", ButtonValue = "false", },
            };
        }

        /// <summary>
        /// Only positions 0 and 1 exist on the defaults; removing 0 leaves Reset_View at position 0
        /// with Index 1.
        /// </summary>
        public static void RemoveResetSettingsButtonState(int index)
        {
            _DatabaseResetSettingsButtonState.RemoveAt(index);
        }

        /// <summary>
        /// Accepts positions 0 to Count; on the defaults, 2 appends.
        /// </summary>
        public static void InsertResetSettingsButtonState(int index, VCNL36826M_SensorOnly_ButtonState_Database buttonState)
        {
            _DatabaseResetSettingsButtonState.Insert(index, buttonState);
        }

        /// <summary>
        /// Proximity graph defaults: a single entry, starting as "false". The methods for this
        /// field use the name ProximityGraph, while the field itself is
        /// _DatabaseProximityButtonState.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> _DatabaseProximityButtonState = new ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database>()
        {
            new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "false", },
        };

        /// <summary>
        /// Returns the live single-entry collection held in _DatabaseProximityButtonState.
        /// </summary>
        public static ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database> GetProximityGraphButtonState()
        {
            return _DatabaseProximityButtonState;
        }

        /// <summary>
        /// Appends after the default entry; nothing limits the collection to one item.
        /// </summary>
        public static void AddProximityGraphButtonState(VCNL36826M_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseProximityButtonState.Add(buttonstate);
        }

        /// <summary>
        /// Leaves the collection empty, so the ProximityGraph entry is gone until it is added back
        /// or reset.
        /// </summary>
        public static void ClearProximityGraphButtonState()
        {
            _DatabaseProximityButtonState.Clear();
        }

        /// <summary>
        /// Restores the single default entry by replacing the field with a new collection.
        /// </summary>
        public static void ResetProximityGraphButtonState()
        {
            // Clears the instance that earlier callers hold, so they see no entry instead of a
            // stale one.
            _DatabaseProximityButtonState.Clear();

            // Callers must call GetProximityGraphButtonState again to see the restored entry.
            _DatabaseProximityButtonState =
            new ObservableCollection<VCNL36826M_SensorOnly_ButtonState_Database>()
            {
                new VCNL36826M_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "false", },
            };
        }

        /// <summary>
        /// With the single default, only position 0 is valid, and removing it leaves an empty
        /// collection.
        /// </summary>
        public static void RemoveProximityGraphButtonState(int index)
        {
            _DatabaseProximityButtonState.RemoveAt(index);
        }

        /// <summary>
        /// On an empty collection only position 0 is accepted; with the default entry present, 0
        /// and 1 are valid.
        /// </summary>
        public static void InsertProximityGraphButtonState(int index, VCNL36826M_SensorOnly_ButtonState_Database buttonState)
        {
            _DatabaseProximityButtonState.Insert(index, buttonState);
        }
    }
}
