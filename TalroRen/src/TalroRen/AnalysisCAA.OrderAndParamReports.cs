/*
 * Handles the compressor grid on the compressed-air analysis screen and builds two of its reports.
 * The up and down buttons swap every data column of the focused row with its visible neighbour,
 * move focus with it and save both rows' values to the database with their sort numbers. The
 * leakage button checks the time span and, depending on the radio button, starts the cumulative or
 * the flow-sensor leakage calculation. The fixed-leakage checkbox enables its input.
 * CreateParamReports groups the checked grid rows by compressor type and fills one parameter
 * report per type that has rows. CreateLoadReport fills and builds the load-time and cost report
 * from a table the caller has prepared.
 */
namespace TalroRen
{
    /// <summary>
    /// コンプレッサ分析表示画面
    /// </summary>
    partial class AnalysisCAA
    {
        #region イベント

        /// <summary>
        /// 「▲」ボタン押下
        /// </summary>
        private void btnUp_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Handle 0 is the top row and has nothing above it, so a click there does nothing.
                if (this.gridView.FocusedRowHandle > 0) // 選択行位置は０を超えてないかチェック
                {
                    // GetPrevVisibleRow returns the handle of the row displayed just above. That
                    // is the row the focused compressor trades places with.
                    int i_VisibleIndex = this.gridView.GetPrevVisibleRow(this.gridView.FocusedRowHandle); // ひとつ上の可視データ行（上移動先）取得
                    int i_FocusedRowHandle = this.gridView.FocusedRowHandle; // 選択行の行ハンドル
                    // Both DataRow references are taken before any cell changes. Reads through
                    // them further down come after the swap, so they return whatever the grid
                    // holds by then.
                    System.Data.DataRow focusRow = this.gridView.GetFocusedDataRow(); // 選択行データ取得しておく
                    System.Data.DataRow nextRow = this.gridView.GetDataRow(i_VisibleIndex); // 次行のデータ取得しておく

                    // 次行のデータ取得しておく
                    bool b_nextRowCheckBox = System.Convert.ToBoolean(nextRow["CheckBox"]);
                    // These strings and the checkbox value above copy the neighbour's values
                    // first. The next block overwrites the neighbour row with the focused row's
                    // data, and without these copies the neighbour's values would be lost. This is
                    // the temporary half of a swap.
                    string s_nextRowComprTypeDescr = nextRow["ComprTypeDescr"].ToString();
                    string s_nextRowComprManufact = nextRow["ComprManufact"].ToString();
                    string s_nextRowComprManufactDescr = nextRow["ComprManufactDescr"].ToString();
                    string s_nextRowComprPress = nextRow["ComprPress"].ToString();
                    string s_nextRowParamID = nextRow["ParamID"].ToString();
                    string s_nextRowComprID = nextRow["ComprID"].ToString();
                    string s_nextRowComprTypeID = nextRow["ComprTypeID"].ToString();
                    string s_nextRowComprPowerID = nextRow["ComprPowerID"].ToString();
                    string s_nextRowComprFlowID = nextRow["ComprFlowID"].ToString();
                    string s_nextRowComprEnergyID = nextRow["ComprEnergyID"].ToString();
                    string s_nextRowComprCurrentID = nextRow["ComprCurrentID"].ToString();
                    string s_nextRowComprConsumptionID = nextRow["ComprConsumptionID"].ToString();
                    string s_nextRowAreaID = nextRow["AreaID"].ToString();
                    string s_nextRowComprPressUnit = nextRow["ComprPressUnit"].ToString();
                    string s_nextRowComprFlowUnit = nextRow["ComprFlowUnit"].ToString();
                    string s_nextRowComprOnePhase = nextRow["ComprOnePhase"].ToString();

                    // Sortデータ入れ替え処理
                    int i_tempSortID_currentrow = System.Convert.ToInt32(nextRow["ComprSortID"]);
                    // Both sort numbers are read before the swap. ComprSortID is not one of the
                    // swapped columns, so each grid position keeps its own number while the
                    // compressor data moves. Example: focused row has sort 5 and the row above has
                    // 4; i_tempSortID_currentrow is 4 and i_tempSortID_nextrow is 5.
                    int i_tempSortID_nextrow = System.Convert.ToInt32(focusRow["ComprSortID"]);

                    // 次行と当前行の値を入れ替える
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["CheckBox"], focusRow["CheckBox"]);
                    // The neighbour row receives the focused row's values column by column.
                    // CheckBox is passed as the stored object and every other column as its string
                    // form. ParamID and AreaID move with the row here but are not among the values
                    // later passed to UpdateCompressorDB.
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprTypeDescr"], focusRow["ComprTypeDescr"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprManufact"], focusRow["ComprManufact"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprManufactDescr"], focusRow["ComprManufactDescr"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ParamID"], focusRow["ParamID"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprID"], focusRow["ComprID"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprTypeID"], focusRow["ComprTypeID"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprPowerID"], focusRow["ComprPowerID"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprFlowID"], focusRow["ComprFlowID"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprEnergyID"], focusRow["ComprEnergyID"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprCurrentID"], focusRow["ComprCurrentID"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprConsumptionID"], focusRow["ComprConsumptionID"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["AreaID"], focusRow["AreaID"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprPressUnit"], focusRow["ComprPressUnit"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprFlowUnit"], focusRow["ComprFlowUnit"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprOnePhase"], focusRow["ComprOnePhase"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprPress"], focusRow["ComprPress"].ToString());

                    // The focused row now receives the neighbour's saved values, which completes
                    // the swap. The order of columns within each block does not matter. What
                    // matters is that the neighbour was copied before it was overwritten.
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["CheckBox"], b_nextRowCheckBox);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprTypeDescr"], s_nextRowComprTypeDescr);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprManufact"], s_nextRowComprManufact);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprManufactDescr"], s_nextRowComprManufactDescr);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprPress"], s_nextRowComprPress);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ParamID"], s_nextRowParamID);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprID"], s_nextRowComprID);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprTypeID"], s_nextRowComprTypeID);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprPowerID"], s_nextRowComprPowerID);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprFlowID"], s_nextRowComprFlowID);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprEnergyID"], s_nextRowComprEnergyID);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprCurrentID"], s_nextRowComprCurrentID);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprConsumptionID"], s_nextRowComprConsumptionID);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprPressUnit"], s_nextRowComprPressUnit);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprFlowUnit"], s_nextRowComprFlowUnit);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprOnePhase"], s_nextRowComprOnePhase);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["AreaID"], s_nextRowAreaID);

                    // Focus follows the moved compressor to its new position, so repeated clicks
                    // keep moving the same compressor upward.
                    this.gridView.FocusedRowHandle = i_VisibleIndex; // 選択行を次行に変更しておく

                    // DB更新処理
                    DB.DbHandler.Instance.UpdateCompressorDB(System.Convert.ToInt32(nextRow["ComprID"]), System.Convert.ToInt32(nextRow["ComprTypeID"]), nextRow["ComprTypeDescr"].ToString(), nextRow["ComprManufact"].ToString(), nextRow["ComprManufactDescr"].ToString(),
                        System.Convert.ToDouble(nextRow["ComprPress"]), System.Convert.ToInt32(nextRow["ComprCurrentID"]), System.Convert.ToInt32(nextRow["ComprEnergyID"]), System.Convert.ToInt32(nextRow["ComprPowerID"]),
                        System.Convert.ToInt32(nextRow["ComprFlowID"]), System.Convert.ToInt32(nextRow["ComprConsumptionID"]), i_tempSortID_currentrow, System.Convert.ToInt32(nextRow["ComprPressUnit"]), System.Convert.ToInt32(nextRow["ComprFlowUnit"]), System.Convert.ToBoolean(nextRow["ComprOnePhase"]));
                    // Together with the call above, this saves both rows. nextRow is stored with
                    // the sort number its position had before the swap (4 in the example) and
                    // focusRow with 5. All other arguments are read from the rows after the swap
                    // and converted back to numbers and booleans. If a conversion or save throws
                    // in the second call, the first save stays in place.
                    DB.DbHandler.Instance.UpdateCompressorDB(System.Convert.ToInt32(focusRow["ComprID"]), System.Convert.ToInt32(focusRow["ComprTypeID"]), focusRow["ComprTypeDescr"].ToString(), focusRow["ComprManufact"].ToString(), focusRow["ComprManufactDescr"].ToString(),
                        System.Convert.ToDouble(focusRow["ComprPress"]), System.Convert.ToInt32(focusRow["ComprCurrentID"]), System.Convert.ToInt32(focusRow["ComprEnergyID"]), System.Convert.ToInt32(focusRow["ComprPowerID"]),
                        System.Convert.ToInt32(focusRow["ComprFlowID"]), System.Convert.ToInt32(focusRow["ComprConsumptionID"]), i_tempSortID_nextrow, System.Convert.ToInt32(focusRow["ComprPressUnit"]), System.Convert.ToInt32(focusRow["ComprFlowUnit"]), System.Convert.ToBoolean(focusRow["ComprOnePhase"]));
                }
            }
            catch (System.Exception ex)
            {
                // Any exception from reading, converting or saving ends the click. Its full text,
                // including type and stack, is shown in an error box and is not passed on.
                System.Windows.Forms.MessageBox.Show(ex.ToString(), Properties.Resources.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 「▼」ボタン押下
        /// </summary>
        private void btnDown_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The last row has handle RowCount − 1 and has no row below it, so a click there
                // does nothing.
                if (this.gridView.FocusedRowHandle < this.gridView.RowCount - 1) // 選択行位置は行数−１を超えてないかチェック
                {
                    // GetNextVisibleRow gives the row displayed just below. From here on the steps
                    // mirror btnUp_Click, with the neighbour below instead of above.
                    int i_VisibleIndex = this.gridView.GetNextVisibleRow(this.gridView.FocusedRowHandle); // ひとつ下の可視データ行（下移動先）取得
                    int i_FocusedRowHandle = this.gridView.FocusedRowHandle; // 選択行の行ハンドル
                    System.Data.DataRow focusRow = this.gridView.GetFocusedDataRow(); // 選択行データ取得しておく
                    // As in btnUp_Click, these references are kept and read again after the cells
                    // are swapped.
                    System.Data.DataRow nextRow = this.gridView.GetDataRow(i_VisibleIndex); // 次行のデータ取得しておく

                    // 次行のデータ取得しておく
                    bool b_nextRowCheckBox = System.Convert.ToBoolean(nextRow["CheckBox"]);
                    // The neighbour's values are copied into locals before the neighbour row is
                    // overwritten, so they can be written into the focused row afterwards.
                    string s_nextRowComprTypeDescr = nextRow["ComprTypeDescr"].ToString();
                    string s_nextRowComprManufact = nextRow["ComprManufact"].ToString();
                    string s_nextRowComprManufactDescr = nextRow["ComprManufactDescr"].ToString();
                    string s_nextRowComprPress = nextRow["ComprPress"].ToString();
                    string s_nextRowParamID = nextRow["ParamID"].ToString();
                    string s_nextRowComprID = nextRow["ComprID"].ToString();
                    string s_nextRowComprTypeID = nextRow["ComprTypeID"].ToString();
                    string s_nextRowComprPowerID = nextRow["ComprPowerID"].ToString();
                    string s_nextRowComprFlowID = nextRow["ComprFlowID"].ToString();
                    string s_nextRowComprCurrentID = nextRow["ComprCurrentID"].ToString();
                    string s_nextRowComprEnergyID = nextRow["ComprEnergyID"].ToString();
                    string s_nextRowComprConsumptionID = nextRow["ComprConsumptionID"].ToString();
                    string s_nextRowAreaID = nextRow["AreaID"].ToString();
                    string s_nextRowComprPressUnit = nextRow["ComprPressUnit"].ToString();
                    string s_nextRowComprFlowUnit = nextRow["ComprFlowUnit"].ToString();
                    string s_nextRowComprOnePhase = nextRow["ComprOnePhase"].ToString();

                    // Sortデータ入れ替え処理
                    int i_tempSortID_currentrow = System.Convert.ToInt32(nextRow["ComprSortID"]);
                    // Example: focused row has sort 5 and the row below has 6.
                    // i_tempSortID_currentrow becomes 6 and i_tempSortID_nextrow becomes 5, so
                    // each position keeps its number in the saves below.
                    int i_tempSortID_nextrow = System.Convert.ToInt32(focusRow["ComprSortID"]);

                    // 次行と当前行の値を入れ替える
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["CheckBox"], focusRow["CheckBox"]);
                    // The row below receives the focused row's values. ParamID and AreaID are
                    // swapped only in the grid.
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprTypeDescr"], focusRow["ComprTypeDescr"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprManufact"], focusRow["ComprManufact"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprManufactDescr"], focusRow["ComprManufactDescr"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ParamID"], focusRow["ParamID"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprID"], focusRow["ComprID"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprTypeID"], focusRow["ComprTypeID"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprPowerID"], focusRow["ComprPowerID"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprFlowID"], focusRow["ComprFlowID"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprEnergyID"], focusRow["ComprEnergyID"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprCurrentID"], focusRow["ComprCurrentID"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprConsumptionID"], focusRow["ComprConsumptionID"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["AreaID"], focusRow["AreaID"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprPressUnit"], focusRow["ComprPressUnit"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprFlowUnit"], focusRow["ComprFlowUnit"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprOnePhase"], focusRow["ComprOnePhase"].ToString());
                    this.gridView.SetRowCellValue(i_VisibleIndex, this.gridView.Columns["ComprPress"], focusRow["ComprPress"].ToString());

                    // The focused row gets the neighbour's copied values, which completes the
                    // swap.
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["CheckBox"], b_nextRowCheckBox);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprTypeDescr"], s_nextRowComprTypeDescr);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprManufact"], s_nextRowComprManufact);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprManufactDescr"], s_nextRowComprManufactDescr);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprPress"], s_nextRowComprPress);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ParamID"], s_nextRowParamID);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprID"], s_nextRowComprID);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprTypeID"], s_nextRowComprTypeID);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprPowerID"], s_nextRowComprPowerID);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprFlowID"], s_nextRowComprFlowID);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprEnergyID"], s_nextRowComprEnergyID);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprCurrentID"], s_nextRowComprCurrentID);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprConsumptionID"], s_nextRowComprConsumptionID);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprPressUnit"], s_nextRowComprPressUnit);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprFlowUnit"], s_nextRowComprFlowUnit);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["ComprOnePhase"], s_nextRowComprOnePhase);
                    this.gridView.SetRowCellValue(i_FocusedRowHandle, this.gridView.Columns["AreaID"], s_nextRowAreaID);

                    // Focus moves down with the compressor, so another click moves it one row
                    // further.
                    this.gridView.FocusedRowHandle = i_VisibleIndex; // 選択行を次行に変更しておく

                    // DB更新処理
                    DB.DbHandler.Instance.UpdateCompressorDB(System.Convert.ToInt32(nextRow["ComprID"]), System.Convert.ToInt32(nextRow["ComprTypeID"]), nextRow["ComprTypeDescr"].ToString(), nextRow["ComprManufact"].ToString(), nextRow["ComprManufactDescr"].ToString(),
                        System.Convert.ToDouble(nextRow["ComprPress"]), System.Convert.ToInt32(nextRow["ComprCurrentID"]), System.Convert.ToInt32(nextRow["ComprEnergyID"]), System.Convert.ToInt32(nextRow["ComprPowerID"]),
                        System.Convert.ToInt32(nextRow["ComprFlowID"]), System.Convert.ToInt32(nextRow["ComprConsumptionID"]), i_tempSortID_currentrow, System.Convert.ToInt32(nextRow["ComprPressUnit"]), System.Convert.ToInt32(nextRow["ComprFlowUnit"]), System.Convert.ToBoolean(nextRow["ComprOnePhase"]));
                    // This saves the focused row's current values with its position's original
                    // sort number. The call above saves the row below with 6.
                    DB.DbHandler.Instance.UpdateCompressorDB(System.Convert.ToInt32(focusRow["ComprID"]), System.Convert.ToInt32(focusRow["ComprTypeID"]), focusRow["ComprTypeDescr"].ToString(), focusRow["ComprManufact"].ToString(), focusRow["ComprManufactDescr"].ToString(),
                        System.Convert.ToDouble(focusRow["ComprPress"]), System.Convert.ToInt32(focusRow["ComprCurrentID"]), System.Convert.ToInt32(focusRow["ComprEnergyID"]), System.Convert.ToInt32(focusRow["ComprPowerID"]),
                        System.Convert.ToInt32(focusRow["ComprFlowID"]), System.Convert.ToInt32(focusRow["ComprConsumptionID"]), i_tempSortID_nextrow, System.Convert.ToInt32(focusRow["ComprPressUnit"]), System.Convert.ToInt32(focusRow["ComprFlowUnit"]), System.Convert.ToBoolean(focusRow["ComprOnePhase"]));
                }
            }
            catch (System.Exception)
            {
                // Exceptions here are rethrown unchanged to whatever raised the click, instead of
                // being shown in a message box as btnUp_Click does.
                throw;
            }
        }

        /// <summary>
        /// 漏れ量を設定します
        /// </summary>
        private void btn_setLeakage_Click(object sender, System.EventArgs e)
        {
            try
            {
                // 開始日時より終了日時が後になるよう入力されているかチェック
                if (this.dateTimePickerTo.DateTime.Ticks <= this.dateTimePickerFrom.DateTime.Ticks)
                {
                    // This warning is reached when To is not later than From. The check uses <= on
                    // ticks, so an equal pair such as both at 10:00 is also rejected.
                    System.Windows.Forms.MessageBox.Show(Properties.Resources.SelectTimeSpan, Properties.Resources.Information, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    // Returning here skips both leakage calculations and the flow-unit lookup.
                    return;
                }

                // 流量の単位を取得
                global::Modbus.E_UNIT_IDX flowMeterUnit = new ConfigCAACommon().eUnitFlow;

                // 積算圧縮機の漏れ量算出
                if (this.rbSumCompr.Checked == true)
                {
                    // The flow unit read just above from a new ConfigCAACommon is passed on, so
                    // each click uses the unit configured at that moment. The two radio-button
                    // checks are separate ifs, and each one is tested on its own.
                    CalcLeakageForCumSensor(flowMeterUnit);
                }

                // 瞬時圧縮機の漏れ量算出
                if (this.rbFlow.Checked == true)
                {
                    // SelectedValue of cbFlow is converted to an int channel number and looked up
                    // in the database. The flow calculation runs only when that channel is found.
                    if(DB.DbHandler.Instance.ChannelExistInDB(System.Convert.ToInt32(this.cbFlow.SelectedValue)))    // 流量チャンネルが存在しているか
                    {
                        CalcLeakageForFlowSensor(flowMeterUnit);
                    }
                    else
                    {
                        // Without a flow channel in the database, the user is told that leakage
                        // cannot be set, and nothing is calculated.
                        System.Windows.Forms.MessageBox.Show(Properties.Resources.LeakageCannotBeSetNoFlowChannelSelected, Properties.Resources.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Errors from either calculation or the channel lookup are shown with their full
                // text and not passed on.
                System.Windows.Forms.MessageBox.Show(ex.ToString(), Properties.Resources.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 漏れ量固定値チェック操作時の処理
        /// </summary>
        private void chkLeakage_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // チェックされていない場合、漏れ量を入力できなくする
                if(this.chkLeakage.Checked == true)
                {
                    // nudLeakage can be edited only while the fixed-leakage box is checked.
                    // Unchecking it disables the control but leaves its value as it was.
                    this.nudLeakage.Enabled = true;
                }
                else
                {
                    this.nudLeakage.Enabled = false;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString(), Properties.Resources.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 固定パラメータ帳票作成
        /// </summary>
        private void CreateParamReports(ref Reports.XtraReportCAAComprType1Data rptType1, ref Reports.XtraReportCAAComprType2Data rptType2, ref Reports.XtraReportCAAComprType3Data rptType3)
        {
            // チェックフラグ
            bool b_CheckBox = false;
            
            // 圧縮機種タイプ別存在状況
            bool b_ExistCamrprType1 = false;
            bool b_ExistCamrprType2 = false;
            bool b_ExistCamrprType3 = false;

            // 圧縮機タイプ用enum
            E_CAA_TYPE e_CaaType = E_CAA_TYPE.None;

            // 一定速（100%）、ピストン圧縮機、可変速から対象を抽出してセットする
            System.Data.DataTable dt100thgpercent = new System.Data.DataTable();
            // Each table starts empty and is replaced by the database result only for a type that
            // has at least one checked row.
            System.Data.DataTable dtPiston = new System.Data.DataTable();
            System.Data.DataTable dtVariablespeed = new System.Data.DataTable();

            // 一定速（100%）圧縮機ID保持用List
            System.Collections.Generic.List<int> li_compr100thg = new System.Collections.Generic.List<int>();
            // Every ID list has a name list kept in step with it, index for index. Each report
            // builder receives the names together with that type's parameter table.
            System.Collections.Generic.List<string> li_compr100thg_espcname = new System.Collections.Generic.List<string>();

            // ピストン圧縮機ID保持用List
            System.Collections.Generic.List<int> li_comprpistion = new System.Collections.Generic.List<int>();
            System.Collections.Generic.List<string> li_comprpistion_espcname = new System.Collections.Generic.List<string>();

            // 可変速圧縮機ID保持用List
            System.Collections.Generic.List<int> li_comprvariable = new System.Collections.Generic.List<int>();
            System.Collections.Generic.List<string> li_comprvariable_espcname = new System.Collections.Generic.List<string>();

            // These hold the current checked row's ID and name between reading the row and adding
            // it to its type's lists.
            int i_comprID = 0;
            string s_comprname = "";

            // Rows are visited by handle from 0 to RowCount − 1, so IDs and names reach each
            // report in the grid's handle order.
            for (int i = 0; i < this.gridView.RowCount; i++)
            {
                // Cells are read by position from ItemArray using the
                // E_ANALYSIS_CAA_GRIDVIEW_ORDINAL values. Those values must match the column order
                // of the bound table, or the wrong cell is read.
                b_CheckBox = System.Convert.ToBoolean(this.gridView.GetDataRow(i).ItemArray[System.Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.CheckBox)]);

                if (b_CheckBox == true)
                {
                    // The ComprTypeID cell is cast directly to E_CAA_TYPE, and that value selects
                    // which of the three groups the row joins.
                    e_CaaType = (E_CAA_TYPE)this.gridView.GetDataRow(i).ItemArray[System.Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.ComprTypeID)];
                    i_comprID = System.Convert.ToInt32(this.gridView.GetDataRow(i).ItemArray[System.Convert.ToInt32(E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.ComprID)]);
                    // The name is taken from column position 1 by a fixed index, not through the
                    // ordinal enum.
                    s_comprname = this.gridView.GetDataRow(i).ItemArray[1].ToString();

                    switch (e_CaaType)
                    {
                        case E_CAA_TYPE.FullLoad:
                            b_ExistCamrprType1 = true;
                            li_compr100thg.Add(i_comprID);
                            li_compr100thg_espcname.Add(s_comprname);
                            break;
                        case E_CAA_TYPE.Piston:
                            b_ExistCamrprType2 = true;
                            li_comprpistion.Add(i_comprID);
                            li_comprpistion_espcname.Add(s_comprname);
                            break;
                        case E_CAA_TYPE.VariableSpeed:
                            b_ExistCamrprType3 = true;
                            li_comprvariable.Add(i_comprID);
                            li_comprvariable_espcname.Add(s_comprname);
                            break;
                        // Checked rows of any other type, including E_CAA_TYPE.None, are left out
                        // of every report. Unchecked rows never reach this switch.
                        default:
                            break;
                    }
                }
            }

            // 各DataTableへチェックした分のレコードを設定する
            if (b_ExistCamrprType1 == true)    //　一定速（100%）圧縮機
            {
                // One query per type fetches the parameters for all of that type's checked
                // compressor IDs at once.
                dt100thgpercent = DB.DbHandler.Instance.GetCompr_Type1_Params_for_AnalysisCAA(li_compr100thg);
                // The report is filled through the ref parameter. A type with no checked rows
                // leaves its report exactly as the caller passed it.
                CreateParamReportType1(ref rptType1, dt100thgpercent, li_compr100thg_espcname);
            }
            if (b_ExistCamrprType2 == true)    // ピストン圧縮機
            {
                // Piston compressors follow the same path as the full-load group, with their own
                // query and report builder.
                dtPiston = DB.DbHandler.Instance.GetCompr_Type2_Params_for_AnalysisCAA(li_comprpistion);
                CreateParamReportType2(ref rptType2, dtPiston, li_comprpistion_espcname);
            }
            if (b_ExistCamrprType3 == true)    // 可変速圧縮機
            {
                // Variable-speed compressors follow the same path with the type-3 query and
                // builder.
                dtVariablespeed = DB.DbHandler.Instance.GetCompr_Type3_Params_for_AnalysisCAA(li_comprvariable);
                CreateParamReportType3(ref rptType3, dtVariablespeed, li_comprvariable_espcname);
            }
        }

        /// <summary>
        /// 負荷状態時間金額帳票作成
        /// </summary>
        private void CreateLoadReport(ref Reports.XtraReportKuchen rptLoad, System.Data.DataTable dtEnergyCost, System.DateTime dtStartTS, System.DateTime dtEndTS)
        {
            // データ設定
            rptLoad.DataSource = dtEnergyCost;

            // With RequestParameters false, the document is built without asking the user for
            // parameter values.
            rptLoad.RequestParameters = false;
            // The run time is stamped when the report is built, while Start and End carry the
            // analysed span given by the caller.
            rptLoad.TimeOfRunningReport = System.DateTime.Now;
            rptLoad.Start = dtStartTS;
            rptLoad.End = dtEndTS;
            // The file name comes from the form's _sFileName field rather than from a parameter.
            rptLoad.FileName = this._sFileName;

            // CreateDocument runs last so that the generated pages use the data source and every
            // property set above.
            rptLoad.CreateDocument();
        }

        #endregion



    }
}
