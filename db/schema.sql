-- Tables of rechazosdgiee.aspx (PostgreSQL). Empresa is kept by no program here: add its rows by hand.
CREATE TABLE IF NOT EXISTS Empresa (
   EmpresaId BIGINT NOT NULL PRIMARY KEY
);
CREATE TABLE IF NOT EXISTS RechazosDGIEE (
   EmpresaId BIGINT NOT NULL REFERENCES Empresa,
   RechazosDGIEEId BIGINT NOT NULL,
   RechazosDGIEERUTEmisor BIGINT NOT NULL,
   RechazosDGIEERUTReceptor BIGINT NOT NULL,
   RechazosDGIEECantCFEAnulados SMALLINT NOT NULL,
   RechazosDGIEEIdComunicacion BIGINT NOT NULL,
   RechazosDGIEEXML TEXT NOT NULL,
   RechazosDGIEEXMLProcesado SMALLINT NOT NULL,
   RechazosDGIEEExterno SMALLINT NOT NULL,
   PRIMARY KEY (EmpresaId, RechazosDGIEEId)
);
CREATE TABLE IF NOT EXISTS RechazosDGIEECFE (
   EmpresaId BIGINT NOT NULL,
   RechazosDGIEEId BIGINT NOT NULL,
   RechazosDGIEELinId SMALLINT NOT NULL,
   RechazosDGIEELinTipoCFE SMALLINT NOT NULL,
   RechazosDGIEELinSerie TEXT NOT NULL,
   RechazosDGIEELinNroCFE INTEGER NOT NULL,
   RechazosDGIEELinFechaCFE DATE,
   RechazosDGIEELinMotivo_Cod TEXT NOT NULL,
   RechazosDGIEELinMotivo_Glosa TEXT NOT NULL,
   PRIMARY KEY (EmpresaId, RechazosDGIEEId, RechazosDGIEELinId),
   FOREIGN KEY (EmpresaId, RechazosDGIEEId) REFERENCES RechazosDGIEE
);
