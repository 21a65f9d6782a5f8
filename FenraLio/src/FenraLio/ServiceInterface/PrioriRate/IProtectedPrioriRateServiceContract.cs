using System;
using System.Collections.Generic;
using System.ServiceModel;
using FenraLio.ServiceInterface.PrioriRate.DataContracts;
using FenraLio.ServiceInterface.FendadorRate.DataContracts;
using PrioriRateScreenSetDTO = FenraLio.ServiceInterface.FendadorRate.DataContracts.FendadorRateScreenSetDTO;

namespace FenraLio.ServiceInterface.PrioriRate
{
    /// <summary>
    /// This enum has no DataContract attribute and its members start at 1, so an unset value of 0
    /// is not a named mode.
    /// </summary>
    public enum PrioriRateModeEnum 
    { 
        PrioriRate = 1, 
        SalesView = 2, 
        DashBoard = 3 
    }

    /// <summary>
    /// Dashboard figures for the logged-in employee: screen set, revenue, targets, club figures and
    /// discounts. Every call passes the employee ID number and POS password with it, and most also
    /// take the branches that employee is permitted to see. The single-result methods cover the
    /// current POS branch, while the GetBranches variants return one entry per branch. The results
    /// are scoped by that permitted branch list.
    /// </summary>
    public interface IProtectedPrioriRateServiceContract : IContract
    {
        #region Screen Set Methdos
        /// <summary>
        /// Gets PrioriRate screen set
        /// </summary>
        /// <param name="employeeIdNumber">Logged in employee identification number</param>
        /// <param name="posPassword">POS Password</param>
        /// <returns>PrioriRateScreenSet</returns>
        [OperationContract()]
        PrioriRateScreenSetDTO GetPrioriRateScreenSet(string employeeIdNumber, string posPassword);
        #endregion // Screen set methods

        #region Revenue Methods
        /// <summary>
        /// Retrieves daily revenue data for current POS branch
        /// </summary>
        /// <param name="employeeIdNumber">Logged in employee identification number</param>
        /// <param name="posPassword">POS Password</param>
        /// <param name="permittedBranches">List of branches which are permitted for logged in employee</param>
        /// <returns>DailyRevenue</returns>
        [OperationContract()]
        DailyRevenueDTO GetDailyRevenue(string employeeIdNumber, string posPassword, List<Int32> permittedBranches);

        /// <summary>
        /// Gets Branches DailyRevenue per supplied employeeIdNumber 
        /// </summary>
        /// <param name="employeeIdNumber">Logged in employee identification number</param>
        /// <param name="posPassword">POS Password</param>
        /// <param name="permittedBranches">List of branches which are permitted for logged in employee</param>
        /// <returns>List of BranchDailyRevenue</returns>
        [OperationContract()]
        IList<DailyRevenueDTO> GetBranchesDailyRevenue(string employeeIdNumber, string posPassword, List<Int32> permittedBranches);
        #endregion // Revenue methods

        #region Targets Methods
        /// <summary>
        /// Retrieves daily Targets data for current POS branch
        /// </summary>
        /// <param name="employeeIdNumber">Logged in employee identification number</param>
        /// <param name="posPassword">POS Password</param>
        /// <param name="permittedBranches">List of branches which are permitted for logged in employee</param>
        /// <returns>DailyTargetsDTO</returns>
        [OperationContract()]
        DailyTargetsDTO GetDailyTargets(string employeeIdNumber, string posPassword, List<Int32> permittedBranches);

        /// <summary>
        /// Gets Branches DailyTargets per supplied employeeIdNumber
        /// </summary>
        /// <param name="employeeIdNumber">Logged in employee identification number</param>
        /// <param name="posPassword">POS Password</param>
        /// <param name="permittedBranches">List of branches which are permitted for logged in employee</param>
        /// <returns>List of BranchDailyTargetsDTO</returns>
        [OperationContract()]
        IList<DailyTargetsDTO> GetBranchesDailyTargets(string employeeIdNumber, string posPassword, List<Int32> permittedBranches);

        /// <summary>
        /// Gets MonthlyAccumulatedTargetsDTO for current POS branch
        /// </summary>
        /// <param name="employeeIdNumber">Logged in employee identification number</param>
        /// <param name="posPassword">POS Password</param>
        /// <param name="permittedBranches">List of branches which are permitted for logged in employee</param>
        /// <returns>MonthlyAccumulatedTargetsDTO</returns>
        [OperationContract()]
        MonthlyAccumulatedTargetsDTO GetMonthlyAccumulatedTargets(string employeeIdNumber, string posPassword, List<Int32> permittedBranches);

        /// <summary>
        /// Gets Branches MonthlyAccumulatedTargetsDTO per supplied employeeIdNumber
        /// </summary>
        /// <param name="employeeIdNumber">Logged in employee identification number</param>
        /// <param name="posPassword">POS Password</param>
        /// <param name="permittedBranches">List of branches which are permitted for logged in employee</param>
        /// <returns>List of BranchMonthlyAccumulatedTargetsDTO</returns>
        [OperationContract()]
        IList<MonthlyAccumulatedTargetsDTO> GetBranchesMonthlyAccumulatedTargets(string employeeIdNumber, string posPassword, List<Int32> permittedBranches);
        #endregion // Targets methods

        #region Club Revenue Methods
        /// <summary>
        /// Retrieves Club revenue data for current POS branch
        /// </summary>
        /// <param name="employeeIdNumber">Logged in employee identification number</param>
        /// <param name="posPassword">POS Password</param>
        /// <param name="permittedBranches">List of branches which are permitted for logged in employee</param>
        /// <returns>ClubRevenue</returns>
        [OperationContract()]
        ClubRevenueDTO GetClubRevenue(string employeeIdNumber, string posPassword, List<Int32> permittedBranches);

        /// <summary>
        /// Gets Branches ClubRevenue per supplied employeeIdNumber 
        /// </summary>
        /// <param name="employeeIdNumber">Logged in employee identification number</param>
        /// <param name="posPassword">POS Password</param>
        /// <param name="permittedBranches">List of branches which are permitted for logged in employee</param>
        /// <returns>List of BranchClubRevenue</returns>
        [OperationContract()]
        IList<ClubRevenueDTO> GetBranchesClubRevenue(string employeeIdNumber, string posPassword, List<Int32> permittedBranches);
        #endregion // Club Revenue methods

        #region Club Targets Methods
        /// <summary>
        /// Retrieves Club Targets data for current POS branch
        /// </summary>
        /// <param name="employeeIdNumber">Logged in employee identification number</param>
        /// <param name="posPassword">POS Password</param>
        /// <param name="permittedBranches">List of branches which are permitted for logged in employee</param>
        /// <returns>ClubTargetsDTO</returns>
        [OperationContract()]
        ClubTargetsDTO GetClubTargets(string employeeIdNumber, string posPassword, List<Int32> permittedBranches);

        /// <summary>
        /// Gets Branches ClubTargets per supplied employeeIdNumber
        /// </summary>
        /// <param name="employeeIdNumber">Logged in employee identification number</param>
        /// <param name="posPassword">POS Password</param>
        /// <param name="permittedBranches">List of branches which are permitted for logged in employee</param>
        /// <returns>List of BranchClubTargetsDTO</returns>
        [OperationContract()]
        IList<ClubTargetsDTO> GetBranchesClubTargets(string employeeIdNumber, string posPassword, List<Int32> permittedBranches);
        #endregion // Club Targets methods

        #region Irregular Discounts Summary
        /// <summary>
        /// Gets daily irregular discounts per POS branch
        /// </summary>
        /// <param name="employeeIdNumber">Logged in employee identification number</param>
        /// <param name="posPassword">POS Password</param>
        /// <param name="permittedBranches">List of permitted branches per employeeIdNumber</param>
        /// <returns>IrregularDiscountsSummaryDTO</returns>
        [OperationContract()]
        IrregularDiscountsSummaryDTO GetIrregularDiscountsSummary(string employeeIdNumber, string posPassword, List<Int32> permittedBranches);
        #endregion // Irregular Discounts Summary methods
    }
}
