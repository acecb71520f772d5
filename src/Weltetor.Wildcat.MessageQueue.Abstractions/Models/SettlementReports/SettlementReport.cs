/*
 * Carries one settlement report as a message-queue payload: its type, outlet, optional
 * integration, report date, batch number, date range, voucher numbers, five Money amounts, and an
 * optional report URL and file name. The full constructor copies each argument and then derives
 * SourceModified from Created and Modified through MaxCoalesceUtcNow. The parameterless
 * constructor leaves everything, SourceModified included, at defaults.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.SettlementReports;

public class SettlementReport : IMessageQueueDto
{
    public SettlementReport(Guid id, DateTime created, DateTime modified, SettlementReportTypes reportType, Guid outletId, Guid? integrationId, DateTime reportDate, string? batchNo, DateRange? dateRange, List<string>? voucherNumbers, Money sum, Money sumIncludingFee, Money transactionFee, Money otherFees, Money total, string? reportUrl, string? fileName)
    {
        Id = id;
        Created = created;
        Modified = modified;
        ReportType = reportType;
        OutletId = outletId;
        IntegrationId = integrationId;
        ReportDate = reportDate;
        BatchNo = batchNo;
        DateRange = dateRange;
        VoucherNumbers = voucherNumbers;
        Sum = sum;
        SumIncludingFee = sumIncludingFee;
        TransactionFee = transactionFee;
        OtherFees = otherFees;
        Total = total;
        ReportUrl = reportUrl;
        FileName = fileName;
        // Reads the Created and Modified properties, so it must follow their assignments; it is
        // not recomputed if they change later.
        SourceModified = Created.MaxCoalesceUtcNow(Modified);
    }
    
    public SettlementReport()
    {
    }

    public Guid Id { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    public SettlementReportTypes ReportType { get; set; }
    public Guid OutletId { get; set; }
    public Guid? IntegrationId { get; set; }
    public DateTime ReportDate { get; set; }
    public string? BatchNo { get; set; }
    public DateRange? DateRange { get; set; }
    public List<string>? VoucherNumbers { get; set; }
    public Money Sum { get; set; }
    public Money SumIncludingFee { get; set; }
    public Money TransactionFee { get; set; }
    public Money OtherFees { get; set; }
    public Money Total { get; set; }
    public string? ReportUrl { get; set; }
    public string? FileName { get; set; }
    public DateTime SourceModified { get; set; }

    /// <summary>
    /// Returns a new Version of 1.0 on each call, regardless of the field values.
    /// </summary>
    public Version GetDtoVersion() => new Version(1, 0);
}
