/* Stand-in for the SM store system's Firebird database, which can't be had: only the tables and
   columns that the SQL in src/dal uses, and a few rows to try the program with. The program's own
   table GDOOR_NOTAS_ESTOQUE is not here: src/sql/gdoor_notas_estoque.sql creates it.
   Loaded by stubs/setup.sh. */

CREATE TABLE FORNECEDORES (
    ID_CLIENTE  INTEGER NOT NULL PRIMARY KEY,
    NOME        VARCHAR(60),
    CPF_CNPJ    VARCHAR(18)
);

CREATE TABLE PRODUTOS (
    ID_PRODUTO           INTEGER NOT NULL PRIMARY KEY,
    DESCRICAO            VARCHAR(50),
    ESTOQUE              NUMERIC(15,3),
    UNIDADE              VARCHAR(3),
    FORNECEDOR           INTEGER,
    VALOR                NUMERIC(15,2),
    DATA_COMPRA          DATE,
    GARANTIA             VARCHAR(20),
    CUSTO                NUMERIC(15,2),
    COD_BARRAS           VARCHAR(14),
    LUCRO                NUMERIC(10,2),
    ATIVACAO             SMALLINT,
    CATEGORIA            INTEGER,
    MARCA_MODELO         INTEGER,
    ESTOQUE_MINIMO       NUMERIC(15,3),
    PRECO_MINIMO         NUMERIC(15,2),
    PESO                 NUMERIC(15,3),
    ALIQUOTA_ICMS        NUMERIC(5,2),
    SITUACAO_TRIBUTARIA  VARCHAR(3),
    REFERENCIA           VARCHAR(20)
);

INSERT INTO FORNECEDORES VALUES (10, 'DISTRIBUIDORA SÃO JOÃO LTDA', '12.345.678/0001-90');
INSERT INTO FORNECEDORES VALUES (11, 'AÇÚCAR & CIA COMÉRCIO', '98.765.432/0001-10');

/* The first product's barcode is on GDOOR's invoice 000123; the second is only in GDOOR's stock. */
INSERT INTO PRODUTOS VALUES (1, 'AÇÚCAR CRISTAL 1KG', 4, 'UN', 11, 4.79, '2026-10-01', NULL, 3.20,
    '7891000100103', 49.69, 0, 1, 1, 1, 4.30, 4, 0, '0', '000100');
INSERT INTO PRODUTOS VALUES (2, 'ARROZ BRANCO 5KG', 8, 'UN', 11, 25.90, '2026-10-01', NULL, 19.00,
    '7891000500500', 36.32, 0, 1, 1, 1, 24.00, 8, 0, '0', '000100');
COMMIT;
