/* The program's own table in the SM database: one row per purchase invoice imported from
   GDOOR (ProdutosDal.InserirNotaEstoqueSM writes it, BuscarNotaGdoorSM checks it). */

CREATE TABLE GDOOR_NOTAS_ESTOQUE (
    NOTA             VARCHAR(10) NOT NULL,
    DATA_NOTA        DATE,
    DATA_ADICIONADO  DATE,
    ID_FORNECEDOR    INTEGER NOT NULL
);
COMMIT;
