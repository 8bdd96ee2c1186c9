namespace labs {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1"), 
     System.ServiceModel.ServiceContractAttribute(Namespace="http://e-nadawca.poczta-polska.pl", ConfigurationName="labs.ElektronicznyNadawca")]
    public interface ElektronicznyNadawca {

        // CODEGEN: Generating message contract since the wrapper name (addShipmentRequest) of message addShipmentRequest does not match the default value (addShipment)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/addShipment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addShipmentResponse addShipment(addShipmentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/addShipment", ReplyAction="*")]
        System.Threading.Tasks.Task<addShipmentResponse> addShipmentAsync(addShipmentRequest request);

        // CODEGEN: Generating message contract since the wrapper name (sendEnvelopeRequest) of message sendEnvelopeRequest does not match the default value (sendEnvelope)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/sendEnvelope", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendEnvelopeResponse sendEnvelope(sendEnvelopeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/sendEnvelope", ReplyAction="*")]
        System.Threading.Tasks.Task<sendEnvelopeResponse> sendEnvelopeAsync(sendEnvelopeRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getEnvelopeBuforResponse) of message getEnvelopeBuforResponse does not match the default value (getEnvelopeBufor)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEnvelopeBufor", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getEnvelopeBuforResponse1 getEnvelopeBufor(getEnvelopeBuforRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEnvelopeBufor", ReplyAction="*")]
        System.Threading.Tasks.Task<getEnvelopeBuforResponse1> getEnvelopeBuforAsync(getEnvelopeBuforRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getEnvelopeBuforListResponse) of message getEnvelopeBuforListResponse does not match the default value (getEnvelopeBuforList)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEnvelopeBuforList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getEnvelopeBuforListResponse1 getEnvelopeBuforList(getEnvelopeBuforListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEnvelopeBuforList", ReplyAction="*")]
        System.Threading.Tasks.Task<getEnvelopeBuforListResponse1> getEnvelopeBuforListAsync(getEnvelopeBuforListRequest request);

        // CODEGEN: Generating message contract since the wrapper name (createEnvelopeBuforResponse) of message createEnvelopeBuforResponse does not match the default value (createEnvelopeBufor)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/createEnvelopeBufor", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createEnvelopeBuforResponse1 createEnvelopeBufor(createEnvelopeBuforRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/createEnvelopeBufor", ReplyAction="*")]
        System.Threading.Tasks.Task<createEnvelopeBuforResponse1> createEnvelopeBuforAsync(createEnvelopeBuforRequest request);

        // CODEGEN: Generating message contract since the wrapper name (updateEnvelopeBuforResponse) of message updateEnvelopeBuforResponse does not match the default value (updateEnvelopeBufor)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/updateEnvelopeBufor", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateEnvelopeBuforResponse updateEnvelopeBufor(updateEnvelopeBuforRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/updateEnvelopeBufor", ReplyAction="*")]
        System.Threading.Tasks.Task<updateEnvelopeBuforResponse> updateEnvelopeBuforAsync(updateEnvelopeBuforRequest request);

        // CODEGEN: Generating message contract since the wrapper name (clearEnvelopeByGuidsResponse) of message clearEnvelopeByGuidsResponse does not match the default value (clearEnvelopeByGuids)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/clearEnvelopeByGuids", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        clearEnvelopeByGuidsResponse clearEnvelopeByGuids(clearEnvelopeByGuidsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/clearEnvelopeByGuids", ReplyAction="*")]
        System.Threading.Tasks.Task<clearEnvelopeByGuidsResponse> clearEnvelopeByGuidsAsync(clearEnvelopeByGuidsRequest request);

        // CODEGEN: Generating message contract since the wrapper name (clearEnvelopeResponse) of message clearEnvelopeResponse does not match the default value (clearEnvelope)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/clearEnvelope", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        clearEnvelopeResponse1 clearEnvelope(clearEnvelopeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/clearEnvelope", ReplyAction="*")]
        System.Threading.Tasks.Task<clearEnvelopeResponse1> clearEnvelopeAsync(clearEnvelopeRequest request);

        // CODEGEN: Generating message contract since the wrapper name (moveShipmentsRequest) of message moveShipmentsRequest does not match the default value (moveShipments)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/moveShipments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        moveShipmentsResponse1 moveShipments(moveShipmentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/moveShipments", ReplyAction="*")]
        System.Threading.Tasks.Task<moveShipmentsResponse1> moveShipmentsAsync(moveShipmentsRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getAddressLabelRequest) of message getAddressLabelRequest does not match the default value (getAddressLabel)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getAddressLabel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAddressLabelResponse1 getAddressLabel(getAddressLabelRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getAddressLabel", ReplyAction="*")]
        System.Threading.Tasks.Task<getAddressLabelResponse1> getAddressLabelAsync(getAddressLabelRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getAddresLabelCompactResponse) of message getAddresLabelCompactResponse does not match the default value (getAddresLabelCompact)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getAddresLabelCompact", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAddresLabelCompactResponse1 getAddresLabelCompact(getAddresLabelCompactRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getAddresLabelCompact", ReplyAction="*")]
        System.Threading.Tasks.Task<getAddresLabelCompactResponse1> getAddresLabelCompactAsync(getAddresLabelCompactRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getOutboxBookResponse) of message getOutboxBookResponse does not match the default value (getOutboxBook)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getOutboxBook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOutboxBookResponse1 getOutboxBook(getOutboxBookRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getOutboxBook", ReplyAction="*")]
        System.Threading.Tasks.Task<getOutboxBookResponse1> getOutboxBookAsync(getOutboxBookRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getFirmowaPocztaBookResponse) of message getFirmowaPocztaBookResponse does not match the default value (getFirmowaPocztaBook)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getFirmowaPocztaBook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFirmowaPocztaBookResponse1 getFirmowaPocztaBook(getFirmowaPocztaBookRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getFirmowaPocztaBook", ReplyAction="*")]
        System.Threading.Tasks.Task<getFirmowaPocztaBookResponse1> getFirmowaPocztaBookAsync(getFirmowaPocztaBookRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getEnvelopeStatusResponse) of message getEnvelopeStatusResponse does not match the default value (getEnvelopeStatus)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEnvelopeStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getEnvelopeStatusResponse1 getEnvelopeStatus(getEnvelopeStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEnvelopeStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<getEnvelopeStatusResponse1> getEnvelopeStatusAsync(getEnvelopeStatusRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getEnvelopeListResponse) of message getEnvelopeListResponse does not match the default value (getEnvelopeList)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEnvelopeList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getEnvelopeListResponse getEnvelopeList(getEnvelopeListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEnvelopeList", ReplyAction="*")]
        System.Threading.Tasks.Task<getEnvelopeListResponse> getEnvelopeListAsync(getEnvelopeListRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getEnvelopeContentShortResponse) of message getEnvelopeContentShortResponse does not match the default value (getEnvelopeContentShort)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEnvelopeContentShort", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getEnvelopeContentShortResponse getEnvelopeContentShort(getEnvelopeContentShortRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEnvelopeContentShort", ReplyAction="*")]
        System.Threading.Tasks.Task<getEnvelopeContentShortResponse> getEnvelopeContentShortAsync(getEnvelopeContentShortRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getEnvelopeContentFullResponse) of message getEnvelopeContentFullResponse does not match the default value (getEnvelopeContentFull)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEnvelopeContentFull", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getEnvelopeContentFullResponse getEnvelopeContentFull(getEnvelopeContentFullRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEnvelopeContentFull", ReplyAction="*")]
        System.Threading.Tasks.Task<getEnvelopeContentFullResponse> getEnvelopeContentFullAsync(getEnvelopeContentFullRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getKartyResponse) of message getKartyResponse does not match the default value (getKarty)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getKarty", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getKartyResponse1 getKarty(getKartyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getKarty", ReplyAction="*")]
        System.Threading.Tasks.Task<getKartyResponse1> getKartyAsync(getKartyRequest request);

        // CODEGEN: Generating message contract since the wrapper name (setAktywnaKartaRequest) of message setAktywnaKartaRequest does not match the default value (setAktywnaKarta)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/setAktywnaKarta", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setAktywnaKartaResponse setAktywnaKarta(setAktywnaKartaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/setAktywnaKarta", ReplyAction="*")]
        System.Threading.Tasks.Task<setAktywnaKartaResponse> setAktywnaKartaAsync(setAktywnaKartaRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getUrzedyNadaniaResponse) of message getUrzedyNadaniaResponse does not match the default value (getUrzedyNadania)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getUrzedyNadania", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getUrzedyNadaniaResponse getUrzedyNadania(getUrzedyNadaniaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getUrzedyNadania", ReplyAction="*")]
        System.Threading.Tasks.Task<getUrzedyNadaniaResponse> getUrzedyNadaniaAsync(getUrzedyNadaniaRequest request);

        // CODEGEN: Generating message contract since the wrapper name (uploadIWDContentResponse) of message uploadIWDContentResponse does not match the default value (uploadIWDContent)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/uploadIWDContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        uploadIWDContentResponse uploadIWDContent(uploadIWDContentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/uploadIWDContent", ReplyAction="*")]
        System.Threading.Tasks.Task<uploadIWDContentResponse> uploadIWDContentAsync(uploadIWDContentRequest request);

        // CODEGEN: Generating message contract since the wrapper name (downloadIWDContentResponse) of message downloadIWDContentResponse does not match the default value (downloadIWDContent)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/downloadIWDContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        downloadIWDContentResponse1 downloadIWDContent(downloadIWDContentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/downloadIWDContent", ReplyAction="*")]
        System.Threading.Tasks.Task<downloadIWDContentResponse1> downloadIWDContentAsync(downloadIWDContentRequest request);

        // CODEGEN: Generating message contract since the wrapper name (changePasswordResponse) of message changePasswordResponse does not match the default value (changePassword)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/changePassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        changePasswordResponse changePassword(changePasswordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/changePassword", ReplyAction="*")]
        System.Threading.Tasks.Task<changePasswordResponse> changePasswordAsync(changePasswordRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getPasswordExpiredDateResponse) of message getPasswordExpiredDateResponse does not match the default value (getPasswordExpiredDate)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getPasswordExpiredDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPasswordExpiredDateResponse1 getPasswordExpiredDate(getPasswordExpiredDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getPasswordExpiredDate", ReplyAction="*")]
        System.Threading.Tasks.Task<getPasswordExpiredDateResponse1> getPasswordExpiredDateAsync(getPasswordExpiredDateRequest request);

        // CODEGEN: Generating message contract since the wrapper name (helloResponse) of message helloResponse does not match the default value (hello)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/hello", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        helloResponse1 hello(helloRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/hello", ReplyAction="*")]
        System.Threading.Tasks.Task<helloResponse1> helloAsync(helloRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getAddresLabelByGuidResponse) of message getAddresLabelByGuidResponse does not match the default value (getAddresLabelByGuid)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getAddresLabelByGuid", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAddresLabelByGuidResponse1 getAddresLabelByGuid(getAddresLabelByGuidRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getAddresLabelByGuid", ReplyAction="*")]
        System.Threading.Tasks.Task<getAddresLabelByGuidResponse1> getAddresLabelByGuidAsync(getAddresLabelByGuidRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getAddresLabelByGuidCompactResponse) of message getAddresLabelByGuidCompactResponse does not match the default value (getAddresLabelByGuidCompact)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getAddresLabelByGuidCompact", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAddresLabelByGuidCompactResponse1 getAddresLabelByGuidCompact(getAddresLabelByGuidCompactRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getAddresLabelByGuidCompact", ReplyAction="*")]
        System.Threading.Tasks.Task<getAddresLabelByGuidCompactResponse1> getAddresLabelByGuidCompactAsync(getAddresLabelByGuidCompactRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getPlacowkiPocztoweResponse) of message getPlacowkiPocztoweResponse does not match the default value (getPlacowkiPocztowe)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getPlacowkiPocztowe", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPlacowkiPocztoweResponse getPlacowkiPocztowe(getPlacowkiPocztoweRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getPlacowkiPocztowe", ReplyAction="*")]
        System.Threading.Tasks.Task<getPlacowkiPocztoweResponse> getPlacowkiPocztoweAsync(getPlacowkiPocztoweRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getGuidResponse) of message getGuidResponse does not match the default value (getGuid)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getGuid", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getGuidResponse getGuid(getGuidRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getGuid", ReplyAction="*")]
        System.Threading.Tasks.Task<getGuidResponse> getGuidAsync(getGuidRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getKierunkiResponse) of message getKierunkiResponse does not match the default value (getKierunki)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getKierunki", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getKierunkiResponse1 getKierunki(getKierunkiRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getKierunki", ReplyAction="*")]
        System.Threading.Tasks.Task<getKierunkiResponse1> getKierunkiAsync(getKierunkiRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getKierunkiInfoResponse) of message getKierunkiInfoResponse does not match the default value (getKierunkiInfo)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getKierunkiInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getKierunkiInfoResponse1 getKierunkiInfo(getKierunkiInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getKierunkiInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<getKierunkiInfoResponse1> getKierunkiInfoAsync(getKierunkiInfoRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getEPOStatusResponse) of message getEPOStatusResponse does not match the default value (getEPOStatus)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEPOStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getEPOStatusResponse1 getEPOStatus(getEPOStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEPOStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<getEPOStatusResponse1> getEPOStatusAsync(getEPOStatusRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getUbezpieczeniaInfoResponse) of message getUbezpieczeniaInfoResponse does not match the default value (getUbezpieczeniaInfo)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getUbezpieczeniaInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getUbezpieczeniaInfoResponse getUbezpieczeniaInfo(getUbezpieczeniaInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getUbezpieczeniaInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<getUbezpieczeniaInfoResponse> getUbezpieczeniaInfoAsync(getUbezpieczeniaInfoRequest request);

        // CODEGEN: Generating message contract since the wrapper name (isMiejscowaResponse) of message isMiejscowaResponse does not match the default value (isMiejscowa)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/isMiejscowa", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        isMiejscowaResponse isMiejscowa(isMiejscowaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/isMiejscowa", ReplyAction="*")]
        System.Threading.Tasks.Task<isMiejscowaResponse> isMiejscowaAsync(isMiejscowaRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getBlankietPobraniaByGuidsResponse) of message getBlankietPobraniaByGuidsResponse does not match the default value (getBlankietPobraniaByGuids)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getBlankietPobraniaByGuids", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getBlankietPobraniaByGuidsResponse1 getBlankietPobraniaByGuids(getBlankietPobraniaByGuidsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getBlankietPobraniaByGuids", ReplyAction="*")]
        System.Threading.Tasks.Task<getBlankietPobraniaByGuidsResponse1> getBlankietPobraniaByGuidsAsync(getBlankietPobraniaByGuidsRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getAccountListResponse) of message getAccountListResponse does not match the default value (getAccountList)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getAccountList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAccountListResponse getAccountList(getAccountListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getAccountList", ReplyAction="*")]
        System.Threading.Tasks.Task<getAccountListResponse> getAccountListAsync(getAccountListRequest request);

        // CODEGEN: Generating message contract since the wrapper name (createAccountResponse) of message createAccountResponse does not match the default value (createAccount)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/createAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createAccountResponse createAccount(createAccountRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/createAccount", ReplyAction="*")]
        System.Threading.Tasks.Task<createAccountResponse> createAccountAsync(createAccountRequest request);

        // CODEGEN: Generating message contract since the wrapper name (updateAccountResponse) of message updateAccountResponse does not match the default value (updateAccount)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/updateAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateAccountResponse updateAccount(updateAccountRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/updateAccount", ReplyAction="*")]
        System.Threading.Tasks.Task<updateAccountResponse> updateAccountAsync(updateAccountRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getProfilListResponse) of message getProfilListResponse does not match the default value (getProfilList)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getProfilList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getProfilListResponse getProfilList(getProfilListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getProfilList", ReplyAction="*")]
        System.Threading.Tasks.Task<getProfilListResponse> getProfilListAsync(getProfilListRequest request);

        // CODEGEN: Generating message contract since the wrapper name (createProfilResponse) of message createProfilResponse does not match the default value (createProfil)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/createProfil", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createProfilResponse createProfil(createProfilRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/createProfil", ReplyAction="*")]
        System.Threading.Tasks.Task<createProfilResponse> createProfilAsync(createProfilRequest request);

        // CODEGEN: Generating message contract since the wrapper name (updateProfilResponse) of message updateProfilResponse does not match the default value (updateProfil)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/updateProfil", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateProfilResponse updateProfil(updateProfilRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/updateProfil", ReplyAction="*")]
        System.Threading.Tasks.Task<updateProfilResponse> updateProfilAsync(updateProfilRequest request);

        // CODEGEN: Generating message contract since the wrapper name (addReklamacjeResponse) of message addReklamacjeResponse does not match the default value (addReklamacje)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/addReklamacje", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addReklamacjeResponse1 addReklamacje(addReklamacjeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/addReklamacje", ReplyAction="*")]
        System.Threading.Tasks.Task<addReklamacjeResponse1> addReklamacjeAsync(addReklamacjeRequest request);

        // CODEGEN: Generating message contract since the wrapper name (addZalacznikDoReklamacjiResponse) of message addZalacznikDoReklamacjiResponse does not match the default value (addZalacznikDoReklamacji)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/addZalacznikDoReklamacji", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addZalacznikDoReklamacjiResponse addZalacznikDoReklamacji(addZalacznikDoReklamacjiRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/addZalacznikDoReklamacji", ReplyAction="*")]
        System.Threading.Tasks.Task<addZalacznikDoReklamacjiResponse> addZalacznikDoReklamacjiAsync(addZalacznikDoReklamacjiRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getReklamacjeResponse) of message getReklamacjeResponse does not match the default value (getReklamacje)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getReklamacje", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getReklamacjeResponse getReklamacje(getReklamacjeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getReklamacje", ReplyAction="*")]
        System.Threading.Tasks.Task<getReklamacjeResponse> getReklamacjeAsync(getReklamacjeRequest request);

        // CODEGEN: Generating message contract since the wrapper name (addOdwolanieDoReklamacjiResponse) of message addOdwolanieDoReklamacjiResponse does not match the default value (addOdwolanieDoReklamacji)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/addOdwolanieDoReklamacji", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addOdwolanieDoReklamacjiResponse1 addOdwolanieDoReklamacji(addOdwolanieDoReklamacjiRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/addOdwolanieDoReklamacji", ReplyAction="*")]
        System.Threading.Tasks.Task<addOdwolanieDoReklamacjiResponse1> addOdwolanieDoReklamacjiAsync(addOdwolanieDoReklamacjiRequest request);

        // CODEGEN: Generating message contract since the wrapper name (cancelReklamacjaResponse) of message cancelReklamacjaResponse does not match the default value (cancelReklamacja)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/cancelReklamacja", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelReklamacjaResponse cancelReklamacja(cancelReklamacjaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/cancelReklamacja", ReplyAction="*")]
        System.Threading.Tasks.Task<cancelReklamacjaResponse> cancelReklamacjaAsync(cancelReklamacjaRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getListaPowodowReklamacjiResponse) of message getListaPowodowReklamacjiResponse does not match the default value (getListaPowodowReklamacji)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getListaPowodowReklamacji", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getListaPowodowReklamacjiResponse getListaPowodowReklamacji(getListaPowodowReklamacjiRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getListaPowodowReklamacji", ReplyAction="*")]
        System.Threading.Tasks.Task<getListaPowodowReklamacjiResponse> getListaPowodowReklamacjiAsync(getListaPowodowReklamacjiRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getZapowiedziFakturResponse) of message getZapowiedziFakturResponse does not match the default value (getZapowiedziFaktur)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getZapowiedziFaktur", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getZapowiedziFakturResponse getZapowiedziFaktur(getZapowiedziFakturRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getZapowiedziFaktur", ReplyAction="*")]
        System.Threading.Tasks.Task<getZapowiedziFakturResponse> getZapowiedziFakturAsync(getZapowiedziFakturRequest request);

        // CODEGEN: Generating message contract since the wrapper name (addRozbieznoscDoZapowiedziFakturResponse) of message addRozbieznoscDoZapowiedziFakturResponse does not match the default value (addRozbieznoscDoZapowiedziFaktur)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/addRozbieznoscDoZapowiedziFaktur", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addRozbieznoscDoZapowiedziFakturResponse addRozbieznoscDoZapowiedziFaktur(addRozbieznoscDoZapowiedziFakturRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/addRozbieznoscDoZapowiedziFaktur", ReplyAction="*")]
        System.Threading.Tasks.Task<addRozbieznoscDoZapowiedziFakturResponse> addRozbieznoscDoZapowiedziFakturAsync(addRozbieznoscDoZapowiedziFakturRequest request);

        // CODEGEN: Generating message contract since the wrapper name (zamowKurieraResponse) of message zamowKurieraResponse does not match the default value (zamowKuriera)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/zamowKuriera", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        zamowKurieraResponse zamowKuriera(zamowKurieraRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/zamowKuriera", ReplyAction="*")]
        System.Threading.Tasks.Task<zamowKurieraResponse> zamowKurieraAsync(zamowKurieraRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getEZDOResponse) of message getEZDOResponse does not match the default value (getEZDO)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEZDO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getEZDOResponse1 getEZDO(getEZDORequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEZDO", ReplyAction="*")]
        System.Threading.Tasks.Task<getEZDOResponse1> getEZDOAsync(getEZDORequest request);

        // CODEGEN: Generating message contract since the wrapper name (getEZDOListResponse) of message getEZDOListResponse does not match the default value (getEZDOList)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEZDOList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getEZDOListResponse getEZDOList(getEZDOListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEZDOList", ReplyAction="*")]
        System.Threading.Tasks.Task<getEZDOListResponse> getEZDOListAsync(getEZDOListRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getWplatyCKPResponse) of message getWplatyCKPResponse does not match the default value (getWplatyCKP)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getWplatyCKP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getWplatyCKPResponse1 getWplatyCKP(getWplatyCKPRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getWplatyCKP", ReplyAction="*")]
        System.Threading.Tasks.Task<getWplatyCKPResponse1> getWplatyCKPAsync(getWplatyCKPRequest request);

        // CODEGEN: Generating message contract since the wrapper name (updateShopEZwrotyResponse) of message updateShopEZwrotyResponse does not match the default value (updateShopEZwroty)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/updateShopEZwroty", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateShopEZwrotyResponse updateShopEZwroty(updateShopEZwrotyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/updateShopEZwroty", ReplyAction="*")]
        System.Threading.Tasks.Task<updateShopEZwrotyResponse> updateShopEZwrotyAsync(updateShopEZwrotyRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getListaZgodEZwrotowResponse) of message getListaZgodEZwrotowResponse does not match the default value (getListaZgodEZwrotow)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getListaZgodEZwrotow", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getListaZgodEZwrotowResponse1 getListaZgodEZwrotow(getListaZgodEZwrotowRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getListaZgodEZwrotow", ReplyAction="*")]
        System.Threading.Tasks.Task<getListaZgodEZwrotowResponse1> getListaZgodEZwrotowAsync(getListaZgodEZwrotowRequest request);

        // CODEGEN: Generating message contract since the wrapper name (setStatusZgodyNaEZwrotResponse) of message setStatusZgodyNaEZwrotResponse does not match the default value (setStatusZgodyNaEZwrot)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/setStatusZgodyNaEZwrot", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setStatusZgodyNaEZwrotResponse setStatusZgodyNaEZwrot(setStatusZgodyNaEZwrotRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/setStatusZgodyNaEZwrot", ReplyAction="*")]
        System.Threading.Tasks.Task<setStatusZgodyNaEZwrotResponse> setStatusZgodyNaEZwrotAsync(setStatusZgodyNaEZwrotRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/wyslijLinkaOStatusieEZwrotu", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        wyslijLinkaOStatusieEZwrotuResponse wyslijLinkaOStatusieEZwrotu(wyslijLinkaOStatusieEZwrotuRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/wyslijLinkaOStatusieEZwrotu", ReplyAction="*")]
        System.Threading.Tasks.Task<wyslijLinkaOStatusieEZwrotuResponse> wyslijLinkaOStatusieEZwrotuAsync(wyslijLinkaOStatusieEZwrotuRequest request);

        // CODEGEN: Generating message contract since the wrapper name (isObszarMiastoResponse) of message isObszarMiastoResponse does not match the default value (isObszarMiasto)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/isObszarMiasto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        isObszarMiastoResponse isObszarMiasto(isObszarMiastoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/isObszarMiasto", ReplyAction="*")]
        System.Threading.Tasks.Task<isObszarMiastoResponse> isObszarMiastoAsync(isObszarMiastoRequest request);

        // CODEGEN: Generating message contract since the wrapper name (setJednostkaOrganizacyjnaResponse) of message setJednostkaOrganizacyjnaResponse does not match the default value (setJednostkaOrganizacyjna)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/setJednostkaOrganizacyjna", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setJednostkaOrganizacyjnaResponse1 setJednostkaOrganizacyjna(setJednostkaOrganizacyjnaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/setJednostkaOrganizacyjna", ReplyAction="*")]
        System.Threading.Tasks.Task<setJednostkaOrganizacyjnaResponse1> setJednostkaOrganizacyjnaAsync(setJednostkaOrganizacyjnaRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getJednostkaOrganizacyjnaResponse) of message getJednostkaOrganizacyjnaResponse does not match the default value (getJednostkaOrganizacyjna)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getJednostkaOrganizacyjna", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJednostkaOrganizacyjnaResponse1 getJednostkaOrganizacyjna(getJednostkaOrganizacyjnaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getJednostkaOrganizacyjna", ReplyAction="*")]
        System.Threading.Tasks.Task<getJednostkaOrganizacyjnaResponse1> getJednostkaOrganizacyjnaAsync(getJednostkaOrganizacyjnaRequest request);

        // CODEGEN: Generating message contract since the wrapper name (createReturnDocumentsProfileResponse) of message createReturnDocumentsProfileResponse does not match the default value (createReturnDocumentsProfile)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/createReturnDocumentsProfile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createReturnDocumentsProfileResponse1 createReturnDocumentsProfile(createReturnDocumentsProfileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/createReturnDocumentsProfile", ReplyAction="*")]
        System.Threading.Tasks.Task<createReturnDocumentsProfileResponse1> createReturnDocumentsProfileAsync(createReturnDocumentsProfileRequest request);

        // CODEGEN: Generating message contract since the wrapper name (updateReturnDocumentsProfileResponse) of message updateReturnDocumentsProfileResponse does not match the default value (updateReturnDocumentsProfile)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/updateReturnDocumentsProfile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateReturnDocumentsProfileResponse1 updateReturnDocumentsProfile(updateReturnDocumentsProfileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/updateReturnDocumentsProfile", ReplyAction="*")]
        System.Threading.Tasks.Task<updateReturnDocumentsProfileResponse1> updateReturnDocumentsProfileAsync(updateReturnDocumentsProfileRequest request);

        // CODEGEN: Generating message contract since the wrapper name (deleteReturnDocumentsProfileResponse) of message deleteReturnDocumentsProfileResponse does not match the default value (deleteReturnDocumentsProfile)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/deleteReturnDocumentsProfile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteReturnDocumentsProfileResponse1 deleteReturnDocumentsProfile(deleteReturnDocumentsProfileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/deleteReturnDocumentsProfile", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteReturnDocumentsProfileResponse1> deleteReturnDocumentsProfileAsync(deleteReturnDocumentsProfileRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getReturnDocumentsProfileListResponse) of message getReturnDocumentsProfileListResponse does not match the default value (getReturnDocumentsProfileList)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getReturnDocumentsProfileList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getReturnDocumentsProfileListResponse1 getReturnDocumentsProfileList(getReturnDocumentsProfileListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getReturnDocumentsProfileList", ReplyAction="*")]
        System.Threading.Tasks.Task<getReturnDocumentsProfileListResponse1> getReturnDocumentsProfileListAsync(getReturnDocumentsProfileListRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getAdditionalActivitiesListResponse) of message getAdditionalActivitiesListResponse does not match the default value (getAdditionalActivitiesList)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getAdditionalActivitiesList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAdditionalActivitiesListResponse1 getAdditionalActivitiesList(getAdditionalActivitiesListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getAdditionalActivitiesList", ReplyAction="*")]
        System.Threading.Tasks.Task<getAdditionalActivitiesListResponse1> getAdditionalActivitiesListAsync(getAdditionalActivitiesListRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getChecklistTemplateListResponse) of message getChecklistTemplateListResponse does not match the default value (getChecklistTemplateList)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getChecklistTemplateList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getChecklistTemplateListResponse1 getChecklistTemplateList(getChecklistTemplateListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getChecklistTemplateList", ReplyAction="*")]
        System.Threading.Tasks.Task<getChecklistTemplateListResponse1> getChecklistTemplateListAsync(getChecklistTemplateListRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getParcelContentListResponse) of message getParcelContentListResponse does not match the default value (getParcelContentList)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getParcelContentList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getParcelContentListResponse1 getParcelContentList(getParcelContentListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getParcelContentList", ReplyAction="*")]
        System.Threading.Tasks.Task<getParcelContentListResponse1> getParcelContentListAsync(getParcelContentListRequest request);

        // CODEGEN: Generating message contract since the wrapper name (createParcelContentResponse) of message createParcelContentResponse does not match the default value (createParcelContent)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/createParcelContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createParcelContentResponse1 createParcelContent(createParcelContentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/createParcelContent", ReplyAction="*")]
        System.Threading.Tasks.Task<createParcelContentResponse1> createParcelContentAsync(createParcelContentRequest request);

        // CODEGEN: Generating message contract since the wrapper name (updateParcelContentResponse) of message updateParcelContentResponse does not match the default value (updateParcelContent)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/updateParcelContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateParcelContentResponse updateParcelContent(updateParcelContentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/updateParcelContent", ReplyAction="*")]
        System.Threading.Tasks.Task<updateParcelContentResponse> updateParcelContentAsync(updateParcelContentRequest request);

        // CODEGEN: Generating message contract since the wrapper name (deleteParcelContentResponse) of message deleteParcelContentResponse does not match the default value (deleteParcelContent)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/deleteParcelContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteParcelContentResponse deleteParcelContent(deleteParcelContentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/deleteParcelContent", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteParcelContentResponse> deleteParcelContentAsync(deleteParcelContentRequest request);

        // CODEGEN: Generating message contract since the wrapper name (createChecklistTemplateResponse) of message createChecklistTemplateResponse does not match the default value (createChecklistTemplate)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/createChecklistTemplate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createChecklistTemplateResponse1 createChecklistTemplate(createChecklistTemplateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/createChecklistTemplate", ReplyAction="*")]
        System.Threading.Tasks.Task<createChecklistTemplateResponse1> createChecklistTemplateAsync(createChecklistTemplateRequest request);

        // CODEGEN: Generating message contract since the wrapper name (updateChecklistTemplateResponse) of message updateChecklistTemplateResponse does not match the default value (updateChecklistTemplate)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/updateChecklistTemplate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateChecklistTemplateResponse updateChecklistTemplate(updateChecklistTemplateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/updateChecklistTemplate", ReplyAction="*")]
        System.Threading.Tasks.Task<updateChecklistTemplateResponse> updateChecklistTemplateAsync(updateChecklistTemplateRequest request);

        // CODEGEN: Generating message contract since the wrapper name (deleteChecklistTemplateResponse) of message deleteChecklistTemplateResponse does not match the default value (deleteChecklistTemplate)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/deleteChecklistTemplate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteChecklistTemplateResponse deleteChecklistTemplate(deleteChecklistTemplateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/deleteChecklistTemplate", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteChecklistTemplateResponse> deleteChecklistTemplateAsync(deleteChecklistTemplateRequest request);

        // CODEGEN: Generating message contract since the wrapper name (createShopEZwrotyResponse) of message createShopEZwrotyResponse does not match the default value (createShopEZwroty)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/createShopEZwroty", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createShopEZwrotyResponse1 createShopEZwroty(createShopEZwrotyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/createShopEZwroty", ReplyAction="*")]
        System.Threading.Tasks.Task<createShopEZwrotyResponse1> createShopEZwrotyAsync(createShopEZwrotyRequest request);

        // CODEGEN: Generating message contract since the wrapper name (deleteShopEZwrotyResponse) of message deleteShopEZwrotyResponse does not match the default value (deleteShopEZwroty)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/deleteShopEZwroty", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteShopEZwrotyResponse deleteShopEZwroty(deleteShopEZwrotyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/deleteShopEZwroty", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteShopEZwrotyResponse> deleteShopEZwrotyAsync(deleteShopEZwrotyRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getShopEZwrotyListResponse) of message getShopEZwrotyListResponse does not match the default value (getShopEZwrotyList)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getShopEZwrotyList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getShopEZwrotyListResponse getShopEZwrotyList(getShopEZwrotyListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getShopEZwrotyList", ReplyAction="*")]
        System.Threading.Tasks.Task<getShopEZwrotyListResponse> getShopEZwrotyListAsync(getShopEZwrotyListRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getPrintForParcelResponse) of message getPrintForParcelResponse does not match the default value (getPrintForParcel)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getPrintForParcel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPrintForParcelResponse1 getPrintForParcel(getPrintForParcelRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getPrintForParcel", ReplyAction="*")]
        System.Threading.Tasks.Task<getPrintForParcelResponse1> getPrintForParcelAsync(getPrintForParcelRequest request);

        // CODEGEN: Generating message contract since the wrapper name (getLibrariesForLegalDepositsResponse) of message getLibrariesForLegalDepositsResponse does not match the default value (getLibrariesForLegalDeposits)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getListaBibliotek", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLibrariesForLegalDepositsResponse getLibrariesForLegalDeposits(getLibrariesForLegalDepositsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getListaBibliotek", ReplyAction="*")]
        System.Threading.Tasks.Task<getLibrariesForLegalDepositsResponse> getLibrariesForLegalDepositsAsync(getLibrariesForLegalDepositsRequest request);

        // CODEGEN: Generating message contract since the wrapper name (orderEasyReturnSolutionLabelResponse) of message orderEasyReturnSolutionLabelResponse does not match the default value (orderEasyReturnSolutionLabel)
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEasyReturnSolutionLabel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        orderEasyReturnSolutionLabelResponse1 orderEasyReturnSolutionLabel(orderEasyReturnSolutionLabelRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEasyReturnSolutionLabel", ReplyAction="*")]
        System.Threading.Tasks.Task<orderEasyReturnSolutionLabelResponse1> orderEasyReturnSolutionLabelAsync(orderEasyReturnSolutionLabelRequest request);
    }
}
